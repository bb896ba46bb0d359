// Stand-in for DevExpress XtraPrinting preview window (written from the program's calls only).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>
    /// Preview window: the rendered text of the document in a read-only box, with Print and Save.
    /// </summary>
    public class PrintPreviewFormEx : Form
    {
        private readonly PrintingSystem mPrintingSystem;
        private readonly TextDocument mDocument;
        private readonly TextBox mTextBox;

        internal PrintPreviewFormEx(PrintingSystem pSystem, TextDocument pDocument, string pTitle)
        {
            mPrintingSystem = pSystem;
            mDocument = pDocument;
            Text = string.IsNullOrEmpty(pTitle) ? "Preview" : pTitle;
            Size = new Size(900, 700);
            StartPosition = FormStartPosition.CenterScreen;

            mTextBox = new TextBox();
            mTextBox.Name = "textPreview";
            mTextBox.Multiline = true;
            mTextBox.ReadOnly = true;
            mTextBox.WordWrap = false;
            mTextBox.ScrollBars = ScrollBars.Both;
            mTextBox.Font = new Font(FontFamily.GenericMonospace, 9f);
            mTextBox.Dock = DockStyle.Fill;
            mTextBox.Text = pDocument.ToText();

            var lTools = new ToolStrip();
            lTools.Items.Add(new ToolStripButton("Print...", null, (s, e) => PrintClick()));
            lTools.Items.Add(new ToolStripButton("Save...", null, (s, e) => SaveClick()));
            lTools.Items.Add(new ToolStripButton("Close", null, (s, e) => Close()));

            Controls.Add(mTextBox);
            Controls.Add(lTools);
            // The text box selects all of its text when it first takes the focus: show it with nothing selected.
            Shown += (s, e) => mTextBox.Select(0, 0);
        }

        /// <summary>The text the preview shows.</summary>
        public string PreviewText
        {
            get { return mTextBox.Text; }
        }

        internal static void Open(PrintingSystem pSystem, TextDocument pDocument, string pTitle, bool pModal)
        {
            var lForm = new PrintPreviewFormEx(pSystem, pDocument, pTitle);
            if (pModal)
            {
                using (lForm)
                {
                    lForm.ShowDialog();
                }
            }
            else
            {
                lForm.Show();
            }
        }

        private void PrintClick()
        {
            try
            {
                using (var lDialog = new PrintDialog())
                {
                    lDialog.UseEXDialog = true;
                    if (lDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        mDocument.Print(null, lDialog.PrinterSettings, mPrintingSystem, Text);
                    }
                }
            }
            catch (Exception lEx)
            {
                MessageBox.Show(this, lEx.Message, Text);
            }
        }

        private void SaveClick()
        {
            using (var lDialog = new SaveFileDialog())
            {
                lDialog.Filter = "PDF Files|*.pdf|XLS Files|*.xls|CSV Files|*.csv|Text Files|*.txt";
                lDialog.FileName = mPrintingSystem != null ? mPrintingSystem.ExportOptions.PrintPreview.DefaultFileName : "Document";
                if (lDialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                string lPath = lDialog.FileName;
                string lExtension = System.IO.Path.GetExtension(lPath).ToLowerInvariant();
                if (lExtension == ".pdf")
                {
                    mDocument.WritePdf(lPath);
                }
                else if (lExtension == ".xls")
                {
                    mDocument.WriteSeparated(lPath, "\t");
                }
                else if (lExtension == ".csv")
                {
                    mDocument.WriteSeparated(lPath, ",");
                }
                else
                {
                    System.IO.File.WriteAllText(lPath, mDocument.ToText());
                }
            }
        }
    }
}
