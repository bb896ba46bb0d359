// Stand-in for DevExpress XtraPrinting documents (written from the program's calls only).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// One cell of a rendered line: its text and its left position in report units.
    /// </summary>
    internal class TextCell
    {
        public TextCell(string pText, float pX)
        {
            Text = pText ?? "";
            X = pX;
        }

        public string Text { get; set; }

        public float X { get; set; }
    }

    /// <summary>
    /// The document a report or a link renders to: lines of cells, written out as text,
    /// separated values, a plain PDF or printed pages.
    /// </summary>
    internal class TextDocument
    {
        public List<List<TextCell>> Lines { get; } = new List<List<TextCell>>();

        #region Building

        public void AddLine(List<TextCell> pCells)
        {
            Lines.Add(pCells);
        }

        public void AddLine(params string[] pCells)
        {
            var lLine = new List<TextCell>();
            float lX = 0;
            foreach (string lText in pCells)
            {
                lLine.Add(new TextCell(lText, lX));
                lX += 100;
            }
            Lines.Add(lLine);
        }

        public void AddDocument(TextDocument pOther)
        {
            Lines.AddRange(pOther.Lines);
        }

        #endregion

        #region Text output

        /// <summary>One line as text, each cell placed near its column (7 units a character).</summary>
        public static string LineText(List<TextCell> pLine)
        {
            var lSb = new StringBuilder();
            foreach (TextCell lCell in pLine)
            {
                if (lCell.Text.Length == 0)
                {
                    continue;
                }
                int lColumn = (int)(lCell.X / 7f);
                if (lSb.Length > 0 && lSb.Length >= lColumn)
                {
                    lSb.Append(' ');
                }
                while (lSb.Length < lColumn)
                {
                    lSb.Append(' ');
                }
                lSb.Append(lCell.Text.Replace("\r", "").Replace("\n", " "));
            }
            return lSb.ToString().TrimEnd();
        }

        public List<string> TextLines()
        {
            var lResult = new List<string>();
            foreach (List<TextCell> lLine in Lines)
            {
                lResult.Add(LineText(lLine));
            }
            return lResult;
        }

        public string ToText()
        {
            return string.Join(Environment.NewLine, TextLines());
        }

        #endregion

        #region Export

        public void WriteSeparated(string pPath, string pSeparator)
        {
            var lSb = new StringBuilder();
            foreach (List<TextCell> lLine in Lines)
            {
                var lTexts = new List<string>();
                foreach (TextCell lCell in lLine)
                {
                    string lText = lCell.Text.Replace("\r", "").Replace("\n", " ");
                    if (pSeparator != "\t" && (lText.Contains(pSeparator.Trim().Length > 0 ? pSeparator.Trim() : pSeparator) || lText.Contains("\"")))
                    {
                        lText = "\"" + lText.Replace("\"", "\"\"") + "\"";
                    }
                    lTexts.Add(lText);
                }
                lSb.Append(string.Join(pSeparator, lTexts));
                lSb.Append("\r\n");
            }
            File.WriteAllText(pPath, lSb.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// Writes each text line in Courier, 60 lines to a letter-sized page, with characters above
        /// 255 replaced by '?' and an empty document still giving one blank page; DevExpress PDF
        /// export draws the report's laid-out fonts, borders and images instead.
        /// </summary>
        public void WritePdf(string pPath)
        {
            List<string> lLines = TextLines();
            const int cLinesPerPage = 60;
            var lPages = new List<List<string>>();
            for (int i = 0; i < lLines.Count || lPages.Count == 0; i += cLinesPerPage)
            {
                lPages.Add(lLines.GetRange(i, Math.Min(cLinesPerPage, Math.Max(0, lLines.Count - i))));
            }

            Encoding lLatin1 = Encoding.GetEncoding("iso-8859-1");
            var lObjects = new List<string>();
            // 1 catalog, 2 pages, 3 font, then a page and a content stream per page.
            var lKids = new StringBuilder();
            for (int p = 0; p < lPages.Count; p++)
            {
                lKids.Append((4 + p * 2) + " 0 R ");
            }
            lObjects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            lObjects.Add("<< /Type /Pages /Kids [" + lKids.ToString().Trim() + "] /Count " + lPages.Count + " >>");
            lObjects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>");
            for (int p = 0; p < lPages.Count; p++)
            {
                var lContent = new StringBuilder();
                lContent.Append("BT /F1 9 Tf 11 TL 36 770 Td\n");
                foreach (string lLine in lPages[p])
                {
                    lContent.Append('(');
                    foreach (char c in lLine)
                    {
                        char lChar = c > 255 ? '?' : c;
                        if (lChar == '(' || lChar == ')' || lChar == '\\')
                        {
                            lContent.Append('\\');
                        }
                        lContent.Append(lChar);
                    }
                    lContent.Append(") Tj T*\n");
                }
                lContent.Append("ET");
                string lStream = lContent.ToString();
                lObjects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + p * 2) + " 0 R >>");
                lObjects.Add("<< /Length " + lLatin1.GetByteCount(lStream) + " >>\nstream\n" + lStream + "\nendstream");
            }

            using (var lOut = new MemoryStream())
            {
                var lOffsets = new List<long>();
                Action<string> lWrite = s =>
                {
                    byte[] lBytes = lLatin1.GetBytes(s);
                    lOut.Write(lBytes, 0, lBytes.Length);
                };
                lWrite("%PDF-1.4\n");
                for (int i = 0; i < lObjects.Count; i++)
                {
                    lOffsets.Add(lOut.Position);
                    lWrite((i + 1) + " 0 obj\n" + lObjects[i] + "\nendobj\n");
                }
                long lXref = lOut.Position;
                var lSb = new StringBuilder();
                lSb.Append("xref\n0 " + (lObjects.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long lOffset in lOffsets)
                {
                    lSb.Append(lOffset.ToString("0000000000", CultureInfo.InvariantCulture) + " 00000 n \n");
                }
                lSb.Append("trailer\n<< /Size " + (lObjects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + lXref + "\n%%EOF\n");
                lWrite(lSb.ToString());
                File.WriteAllBytes(pPath, lOut.ToArray());
            }
        }

        #endregion

        #region Printing

        /// <summary>
        /// Sends the text to the printer: raises pStartPrint with the PrintDocument, then prints.
        /// A printer that is not installed surfaces as the PrintDocument's exception.
        /// </summary>
        public void Print(string pPrinterName, PrinterSettings pSettings, PrintingSystem pSystem, string pDocumentName)
        {
            // Prints the plain text lines in a monospace font, shrunk until the widest line fits
            // the margins; DevExpress prints the report's laid-out pages instead.
            List<string> lLines = TextLines();
            using (var lDoc = new PrintDocument())
            {
                if (pSettings != null)
                {
                    lDoc.PrinterSettings = pSettings;
                }
                if (!string.IsNullOrEmpty(pPrinterName))
                {
                    lDoc.PrinterSettings.PrinterName = pPrinterName;
                }
                lDoc.DocumentName = string.IsNullOrEmpty(pDocumentName) ? "Document" : pDocumentName;
                int lNext = 0;
                var lFont = new Font(FontFamily.GenericMonospace, 9f);
                string lWidest = lLines.OrderByDescending(l => l.Length).FirstOrDefault() ?? "";
                lDoc.PrintPage += (s, e) =>
                {
                    // In points, as the text is measured and drawn in them; the font shrinks until the widest line
                    // fits the page, so a line prints whole as the preview shows it.
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    var lBounds = new RectangleF(e.MarginBounds.X * 0.72f, e.MarginBounds.Y * 0.72f, e.MarginBounds.Width * 0.72f, e.MarginBounds.Height * 0.72f);
                    float lWidth;
                    while ((lWidth = e.Graphics.MeasureString(lWidest, lFont).Width) > lBounds.Width)
                    {
                        Font lFitted = new Font(lFont.FontFamily, lFont.Size * lBounds.Width / lWidth);
                        lFont.Dispose();
                        lFont = lFitted;
                    }
                    float lY = lBounds.Top;
                    float lLineHeight = lFont.GetHeight(e.Graphics);
                    while (lNext < lLines.Count && lY + lLineHeight <= lBounds.Bottom)
                    {
                        e.Graphics.DrawString(lLines[lNext], lFont, Brushes.Black, lBounds.Left, lY);
                        lY += lLineHeight;
                        lNext++;
                    }
                    e.HasMorePages = lNext < lLines.Count;
                };
                if (pSystem != null)
                {
                    pSystem.RaiseStartPrint(new PrintDocumentEventArgs(lDoc));
                }
                lDoc.Print();
                lFont.Dispose();
            }
        }

        #endregion
    }
}
