// Stand-in for DevExpress XtraReports document engine (written from the program's calls only).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Walks a report's data source row by row through its bands (report header, page header,
    /// group headers by GroupFields, detail with its detail reports, group footers, report
    /// footer, page footer), evaluating bindings and summaries and raising the events the report
    /// code subscribes; the result is the text of every printed band in order.
    /// </summary>
    internal class ReportRenderer
    {
        private const int cReportScope = int.MaxValue;

        private readonly TextDocument mDocument = new TextDocument();

        /// <summary>The walks of the reports being printed, outermost first.</summary>
        private readonly List<Walk> mWalks = new List<Walk>();

        #region Per-walk state

        private class GroupLevel
        {
            public int Level;
            public GroupHeaderBand Header;
            public GroupFooterBand Footer;
            public List<GroupField> Fields = new List<GroupField>();
        }

        private class Pending
        {
            public TextCell Cell;
            public XRLabel Label;
            public int Scope;
        }

        private class Walk
        {
            public XtraReportBase Report;
            public List<GroupLevel> Levels = new List<GroupLevel>();
            public List<XRLabel> Summaries = new List<XRLabel>();
            public Dictionary<XRLabel, List<object>> Values = new Dictionary<XRLabel, List<object>>();
            public Dictionary<XRLabel, int> Scopes = new Dictionary<XRLabel, int>();
            /// <summary>For a summary bound to one of the report's detail reports, that report's data source; else null.</summary>
            public Dictionary<XRLabel, object> DetailSources = new Dictionary<XRLabel, object>();
            public List<Pending> Pending = new List<Pending>();
        }

        private class Item
        {
            public float X;
            public float Y;
            public TextCell Cell;
            public TextDocument Sub;
        }

        #endregion

        public TextDocument Render(XtraReport pReport, bool pSubreport)
        {
            var lArgs = new PrintEventArgs();
            pReport.RaiseBeforePrint(lArgs);
            if (lArgs.Cancel)
            {
                return mDocument;
            }
            RenderBase(pReport, !pSubreport, null);
            pReport.RaiseAfterPrint();
            return mDocument;
        }

        #region Walk

        private void RenderBase(XtraReportBase pReport, bool pWithPage, object pMasterRow)
        {
            var lWalk = new Walk { Report = pReport };
            List<Band> lBands = pReport.Bands.Cast<Band>().ToList();

            // Group levels, outermost (highest Level) first.
            foreach (Band lBand in lBands)
            {
                var lHeader = lBand as GroupHeaderBand;
                var lFooter = lBand as GroupFooterBand;
                if (lHeader == null && lFooter == null)
                {
                    continue;
                }
                int lLevel = lHeader != null ? lHeader.Level : lFooter.Level;
                GroupLevel lGroup = lWalk.Levels.FirstOrDefault(g => g.Level == lLevel);
                if (lGroup == null)
                {
                    lGroup = new GroupLevel { Level = lLevel };
                    lWalk.Levels.Add(lGroup);
                }
                if (lHeader != null)
                {
                    lGroup.Header = lHeader;
                    lGroup.Fields.AddRange(lHeader.GroupFields.Cast<GroupField>());
                }
                else
                {
                    lGroup.Footer = lFooter;
                }
            }
            lWalk.Levels.Sort((a, b) => b.Level.CompareTo(a.Level));

            var lDetail = (DetailBand)lBands.FirstOrDefault(b => b is DetailBand);
            IList lRows = SortRows(GetRows(pReport, pMasterRow), lWalk.Levels, lDetail);
            pReport.mRows = lRows;
            pReport.mCurrentIndex = lRows.Count > 0 ? 0 : -1;

            // Summaries of this report's own bands and the group level each one resets at.
            foreach (Band lBand in lBands)
            {
                if (lBand is XtraReportBase)
                {
                    continue;
                }
                foreach (XRLabel lLabel in AllControls(lBand).OfType<XRLabel>())
                {
                    if (!lLabel.HasSummary)
                    {
                        continue;
                    }
                    lWalk.Summaries.Add(lLabel);
                    lWalk.Values[lLabel] = new List<object>();
                    lWalk.Scopes[lLabel] = ScopeOf(lLabel, lBand, lWalk.Levels);
                    lWalk.DetailSources[lLabel] = DetailSourceOf(lLabel, pReport, lBands);
                }
            }
            ResetSummaries(lWalk, cReportScope);
            mWalks.Add(lWalk);

            // The report is built as one run of text lines with no page breaks. Margin bands, the
            // page header and the page footer print once for the whole report, not on every page
            // as in DevExpress.
            if (pWithPage)
            {
                RenderBand(lWalk, lBands.FirstOrDefault(b => b is TopMarginBand), cReportScope);
            }
            RenderBand(lWalk, lBands.FirstOrDefault(b => b is ReportHeaderBand), cReportScope);
            if (pWithPage)
            {
                RenderBand(lWalk, lBands.FirstOrDefault(b => b is PageHeaderBand), cReportScope);
            }

            List<DetailReportBand> lDetailReports = lBands.OfType<DetailReportBand>().OrderBy(b => b.Level).ToList();
            for (int i = 0; i < lRows.Count; i++)
            {
                pReport.mCurrentIndex = i;
                int lStart = i == 0 ? 0 : FirstChanged(lWalk.Levels, lRows[i - 1], lRows[i]);
                for (int k = lStart; k < lWalk.Levels.Count; k++)
                {
                    ResetSummaries(lWalk, lWalk.Levels[k].Level);
                    RenderBand(lWalk, lWalk.Levels[k].Header, lWalk.Levels[k].Level);
                }

                foreach (Walk lOuter in mWalks)
                {
                    // A summary sums its own report's rows, or those of the detail report it is bound to.
                    foreach (XRLabel lLabel in lOuter.Summaries.Where(l => lOuter == lWalk ? lOuter.DetailSources[l] == null
                        : lOuter.DetailSources[l] != null && ReferenceEquals(lOuter.DetailSources[l], pReport.DataSource)))
                    {
                        lOuter.Values[lLabel].Add(BindingValue(lLabel, "Text", pReport));
                        lLabel.RaiseSummaryRowChanged();
                    }
                }

                RenderBand(lWalk, lDetail, cReportScope);
                foreach (DetailReportBand lDetailReport in lDetailReports)
                {
                    RenderDetailReport(lDetailReport, lRows[i]);
                }

                int lEnd = i == lRows.Count - 1 ? 0 : FirstChanged(lWalk.Levels, lRows[i], lRows[i + 1]);
                for (int k = lWalk.Levels.Count - 1; k >= lEnd; k--)
                {
                    ResolvePending(lWalk, lWalk.Levels[k].Level);
                    RenderBand(lWalk, lWalk.Levels[k].Footer, lWalk.Levels[k].Level);
                }
            }

            pReport.mCurrentIndex = lRows.Count - 1;
            ResolvePending(lWalk, cReportScope);
            RenderBand(lWalk, lBands.FirstOrDefault(b => b is ReportFooterBand), cReportScope);
            if (pWithPage)
            {
                RenderBand(lWalk, lBands.FirstOrDefault(b => b is PageFooterBand), cReportScope);
                RenderBand(lWalk, lBands.FirstOrDefault(b => b is BottomMarginBand), cReportScope);
            }
            ResolvePending(lWalk, cReportScope);
            mWalks.Remove(lWalk);
        }

        private void RenderDetailReport(DetailReportBand pBand, object pMasterRow)
        {
            if (!pBand.Visible)
            {
                return;
            }
            var lArgs = new PrintEventArgs();
            pBand.RaiseBeforePrint(lArgs);
            if (lArgs.Cancel)
            {
                return;
            }
            if (!pBand.PrintOnEmptyDataSource && GetRows(pBand, pMasterRow).Count == 0)
            {
                return;
            }
            RenderBase(pBand, false, pMasterRow);
            pBand.RaiseAfterPrint();
        }

        #endregion

        #region Rows, groups and sorting

        /// <summary>
        /// The rows a report walks; without a data source the detail prints once.
        /// </summary>
        private static IList GetRows(XtraReportBase pReport, object pMasterRow)
        {
            IList lList;
            if (pReport.DataSource == null)
            {
                if (pReport is DetailReportBand && !string.IsNullOrEmpty(pReport.DataMember) && pMasterRow != null)
                {
                    lList = ReportData.GetList(ReportData.GetValue(pMasterRow, pReport.DataMember), null);
                }
                else
                {
                    lList = new ArrayList { null };
                }
            }
            else
            {
                // A detail report that has its own data source gets every row of that source.
                // Unlike DevExpress with a relation DataMember, the rows are not limited to those
                // related to the current master row.
                lList = ReportData.GetList(pReport.DataSource, pReport.DataMember);
            }
            var lResult = new ArrayList();
            foreach (object lRow in ReportData.Filter(lList, pReport.FilterString))
            {
                lResult.Add(lRow);
            }
            return lResult;
        }

        private static IList SortRows(IList pRows, List<GroupLevel> pLevels, DetailBand pDetail)
        {
            var lFields = new List<GroupField>();
            foreach (GroupLevel lLevel in pLevels)
            {
                lFields.AddRange(lLevel.Fields);
            }
            if (pDetail != null)
            {
                lFields.AddRange(pDetail.SortFields.Cast<GroupField>());
            }
            lFields = lFields.Where(f => f.SortOrder != XRColumnSortOrder.None && !string.IsNullOrEmpty(f.FieldName)).ToList();
            if (lFields.Count == 0 || pRows.Count < 2)
            {
                return pRows;
            }
            var lIndexed = new List<KeyValuePair<int, object>>();
            for (int i = 0; i < pRows.Count; i++)
            {
                lIndexed.Add(new KeyValuePair<int, object>(i, pRows[i]));
            }
            lIndexed.Sort((a, b) =>
            {
                foreach (GroupField lField in lFields)
                {
                    int lCompare = ReportData.Compare(ReportData.GetValue(a.Value, lField.FieldName), ReportData.GetValue(b.Value, lField.FieldName));
                    if (lCompare != 0)
                    {
                        return lField.SortOrder == XRColumnSortOrder.Descending ? -lCompare : lCompare;
                    }
                }
                return a.Key.CompareTo(b.Key);
            });
            var lResult = new ArrayList();
            foreach (KeyValuePair<int, object> lPair in lIndexed)
            {
                lResult.Add(lPair.Value);
            }
            return lResult;
        }

        /// <summary>Index (outermost first) of the first group level whose key differs; Count if none.</summary>
        private static int FirstChanged(List<GroupLevel> pLevels, object pPrevious, object pCurrent)
        {
            for (int k = 0; k < pLevels.Count; k++)
            {
                foreach (GroupField lField in pLevels[k].Fields)
                {
                    if (ReportData.Compare(ReportData.GetValue(pPrevious, lField.FieldName), ReportData.GetValue(pCurrent, lField.FieldName)) != 0)
                    {
                        return k;
                    }
                }
            }
            return pLevels.Count;
        }

        #endregion

        #region Summaries

        private static int ScopeOf(XRLabel pLabel, Band pBand, List<GroupLevel> pLevels)
        {
            if (pLabel.Summary.Running != SummaryRunning.Group)
            {
                return cReportScope;
            }
            if (pBand is GroupHeaderBand)
            {
                return ((GroupHeaderBand)pBand).Level;
            }
            if (pBand is GroupFooterBand)
            {
                return ((GroupFooterBand)pBand).Level;
            }
            if (pBand is DetailBand && pLevels.Count > 0)
            {
                return pLevels[pLevels.Count - 1].Level;
            }
            return cReportScope;
        }

        /// <summary>
        /// The data source of the detail report of pReport that pLabel's summary is bound to, whose rows
        /// it sums; null when it sums pReport's own rows.
        /// </summary>
        private static object DetailSourceOf(XRLabel pLabel, XtraReportBase pReport, IEnumerable<Band> pBands)
        {
            object lSource = pLabel.DataBindings["Text"]?.DataSource;
            bool lDetail = lSource != null && !ReferenceEquals(lSource, pReport.DataSource)
                && pBands.OfType<DetailReportBand>().Any(d => ReferenceEquals(d.DataSource, lSource));
            return lDetail ? lSource : null;
        }

        private static void ResetSummaries(Walk pWalk, int pScope)
        {
            foreach (XRLabel lLabel in pWalk.Summaries)
            {
                if (pWalk.Scopes[lLabel] == pScope)
                {
                    pWalk.Values[lLabel].Clear();
                    lLabel.RaiseSummaryReset();
                }
            }
        }

        private static void ResolvePending(Walk pWalk, int pScope)
        {
            foreach (Pending lPending in pWalk.Pending.Where(p => p.Scope == pScope).ToList())
            {
                lPending.Cell.Text = SummaryText(pWalk, lPending.Label);
                pWalk.Pending.Remove(lPending);
            }
        }

        private static string SummaryText(Walk pWalk, XRLabel pLabel)
        {
            List<object> lValues;
            if (!pWalk.Values.TryGetValue(pLabel, out lValues))
            {
                lValues = new List<object>();
            }
            var lArgs = new SummaryGetResultEventArgs(lValues, Compute(pLabel.Summary.Func, lValues));
            pLabel.RaiseSummaryGetResult(lArgs);
            XRBinding lBinding = pLabel.DataBindings["Text"];
            string lFormat = !string.IsNullOrEmpty(pLabel.Summary.FormatString) ? pLabel.Summary.FormatString : (lBinding != null ? lBinding.FormatString : null);
            string lText = ReportData.Format(lArgs.Result, lFormat);
            pLabel.Text = lText;
            return lText;
        }

        private static object Compute(SummaryFunc pFunc, List<object> pValues)
        {
            var lNumbers = new List<decimal>();
            foreach (object lValue in pValues)
            {
                decimal lNumber;
                if (ReportData.TryDecimal(lValue, out lNumber))
                {
                    lNumbers.Add(lNumber);
                }
            }
            switch (pFunc)
            {
                case SummaryFunc.Sum:
                    return lNumbers.Sum();
                case SummaryFunc.Avg:
                    return lNumbers.Count == 0 ? (object)null : lNumbers.Sum() / lNumbers.Count;
                case SummaryFunc.Count:
                    return pValues.Count(v => v != null);
                case SummaryFunc.RecordNumber:
                    return pValues.Count;
                case SummaryFunc.DCount:
                    return pValues.Where(v => v != null).Distinct().Count();
                case SummaryFunc.Min:
                    return pValues.Where(v => v != null).OrderBy(v => v, Comparer<object>.Create(ReportData.Compare)).FirstOrDefault();
                case SummaryFunc.Max:
                    return pValues.Where(v => v != null).OrderByDescending(v => v, Comparer<object>.Create(ReportData.Compare)).FirstOrDefault();
                // Median, the standard deviation and variance functions, Percentage and any other
                // function not handled above give null here. DevExpress computes them.
                default:
                    return null;
            }
        }

        #endregion

        #region Bindings

        /// <summary>
        /// The bound value of a control's property for the current row of the report that owns
        /// the binding's data source (or of the nearest report), looked for from pFrom (the control's
        /// report when not given) outwards.
        /// </summary>
        private static object BindingValue(XRControl pControl, string pProperty, XtraReportBase pFrom = null)
        {
            XRBinding lBinding = pControl.DataBindings[pProperty];
            if (lBinding == null)
            {
                return null;
            }
            XtraReportBase lReport = pFrom ?? pControl.Report;
            XtraReportBase lOwner = lReport;
            for (XtraReportBase r = lReport; r != null; r = r.Report)
            {
                if (lBinding.DataSource != null && ReferenceEquals(r.DataSource, lBinding.DataSource))
                {
                    lOwner = r;
                    break;
                }
            }
            if (lOwner == null)
            {
                return null;
            }
            string lPath = lOwner.StripMember(lBinding.DataMember);
            object lValue = ReportData.GetValue(lOwner.GetCurrentRow(), lPath);
            if (lValue == null && lBinding.DataSource is DataSet && lPath != null && lPath.IndexOf('.') > 0)
            {
                lValue = ReportData.GetValue(lOwner.GetCurrentRow(), lPath.Substring(lPath.IndexOf('.') + 1));
            }
            return lValue;
        }

        private static void ApplyBindings(XRControl pControl)
        {
            foreach (XRBinding lBinding in pControl.DataBindings)
            {
                object lValue = BindingValue(pControl, lBinding.PropertyName);
                if (lBinding.PropertyName == "Text")
                {
                    pControl.Text = ReportData.Format(lValue, lBinding.FormatString);
                    continue;
                }
                PropertyDescriptor lProperty = TypeDescriptor.GetProperties(pControl).Find(lBinding.PropertyName, false);
                if (lProperty == null || lProperty.IsReadOnly)
                {
                    continue;
                }
                try
                {
                    if (lValue == null || lProperty.PropertyType.IsInstanceOfType(lValue))
                    {
                        lProperty.SetValue(pControl, lValue);
                    }
                    else
                    {
                        lProperty.SetValue(pControl, Convert.ChangeType(lValue, lProperty.PropertyType));
                    }
                }
                catch (Exception)
                {
                    // A value that does not fit the property leaves it as it was.
                }
            }
        }

        #endregion

        #region Bands

        private static IEnumerable<XRControl> AllControls(XRControl pParent)
        {
            foreach (XRControl lControl in pParent.Controls)
            {
                yield return lControl;
                foreach (XRControl lChild in AllControls(lControl))
                {
                    yield return lChild;
                }
            }
        }

        private static bool IsHeader(Band pBand)
        {
            return pBand is GroupHeaderBand || pBand is ReportHeaderBand || pBand is PageHeaderBand || pBand is TopMarginBand;
        }

        private void RenderBand(Walk pWalk, Band pBand, int pBandScope)
        {
            if (pBand == null || !pBand.Visible)
            {
                return;
            }
            var lArgs = new PrintEventArgs();
            pBand.RaiseBeforePrint(lArgs);
            if (lArgs.Cancel)
            {
                return;
            }

            bool lHeader = IsHeader(pBand);
            var lPrepared = new List<XRControl>();
            foreach (XRControl lControl in pBand.Controls)
            {
                Prepare(pWalk, lControl, lHeader, lPrepared);
            }
            foreach (XRControl lControl in lPrepared)
            {
                if (lControl.Visible)
                {
                    // Every control is told it is on page 0 of 1, wherever it prints. DevExpress
                    // passes the real page index and page count.
                    lControl.RaisePrintOnPage(new PrintOnPageEventArgs(0, 1));
                }
            }

            var lItems = new List<Item>();
            var lSet = new HashSet<XRControl>(lPrepared);
            foreach (XRControl lControl in pBand.Controls)
            {
                Collect(pWalk, lControl, 0, 0, lHeader, lSet, lItems);
            }
            Emit(lItems);

            foreach (XRControl lControl in lPrepared)
            {
                lControl.RaiseAfterPrint();
            }
            pBand.RaiseAfterPrint();
        }

        /// <summary>Bindings, summary values and BeforePrint for a control and its children.</summary>
        private static void Prepare(Walk pWalk, XRControl pControl, bool pHeader, List<XRControl> pPrepared)
        {
            if (!pControl.Visible)
            {
                // A hidden control still takes its bound value: report code reads it (a hidden label's text in a filter).
                ApplyBindings(pControl);
                return;
            }
            ApplyBindings(pControl);
            var lLabel = pControl as XRLabel;
            if (lLabel != null && lLabel.HasSummary && pWalk.Values.ContainsKey(lLabel) && !pHeader)
            {
                SummaryText(pWalk, lLabel);
            }
            var lPageInfo = pControl as XRPageInfo;
            if (lPageInfo != null && lPageInfo.DataBindings["Text"] == null)
            {
                lPageInfo.Text = lPageInfo.PageText();
            }
            var lArgs = new PrintEventArgs();
            pControl.RaiseBeforePrint(lArgs);
            if (lArgs.Cancel)
            {
                return;
            }
            pPrepared.Add(pControl);
            foreach (XRControl lChild in pControl.Controls)
            {
                Prepare(pWalk, lChild, pHeader, pPrepared);
            }
        }

        private static void Collect(Walk pWalk, XRControl pControl, float pX, float pY, bool pHeader, HashSet<XRControl> pPrepared, List<Item> pItems)
        {
            if (!pPrepared.Contains(pControl) || !pControl.Visible)
            {
                return;
            }
            float lX = pX + pControl.LocationFloat.X;
            float lY = pY + pControl.LocationFloat.Y;

            var lTable = pControl as XRTable;
            if (lTable != null)
            {
                float lRowY = lY;
                int lRowCount = Math.Max(1, lTable.Controls.Count);
                foreach (XRControl lRowControl in lTable.Controls)
                {
                    float lRowHeight = lRowControl.HeightF > 0 ? lRowControl.HeightF : lTable.HeightF / lRowCount;
                    if (pPrepared.Contains(lRowControl) && lRowControl.Visible)
                    {
                        double lTotal = 0;
                        foreach (XRControl lCell in lRowControl.Controls)
                        {
                            lTotal += lCell is XRTableCell ? ((XRTableCell)lCell).Weight : 1;
                        }
                        float lCellX = lX;
                        foreach (XRControl lCell in lRowControl.Controls)
                        {
                            double lWeight = lCell is XRTableCell ? ((XRTableCell)lCell).Weight : 1;
                            if (pPrepared.Contains(lCell) && lCell.Visible)
                            {
                                AddCell(pWalk, lCell, lCell.Text, lCellX, lRowY, pHeader, pItems);
                            }
                            lCellX += lTotal > 0 ? (float)(lTable.WidthF * lWeight / lTotal) : 0;
                        }
                    }
                    lRowY += Math.Max(1f, lRowHeight);
                }
                return;
            }

            var lSubreport = pControl as XRSubreport;
            if (lSubreport != null)
            {
                if (lSubreport.ReportSource != null)
                {
                    pItems.Add(new Item { X = lX, Y = lY, Sub = lSubreport.ReportSource.BuildSubDocument() });
                }
                return;
            }

            var lLine = pControl as XRLine;
            if (lLine != null)
            {
                // Only horizontal lines appear, as dashes, about one per 7 units of width.
                // Vertical and slanted lines, which DevExpress draws, print nothing.
                if (lLine.LineDirection == LineDirection.Horizontal)
                {
                    pItems.Add(new Item { X = lX, Y = lY, Cell = new TextCell(new string('-', Math.Max(3, (int)(lLine.WidthF / 7f))), lX) });
                }
                return;
            }

            // Pictures add nothing to this text output, whereas DevExpress draws the image.
            if (pControl is XRPictureBox)
            {
                return;
            }

            var lBarCode = pControl as XRBarCode;
            if (lBarCode != null)
            {
                // The bar code is printed as text, not drawn as bars as DevExpress does.
                string lCode = lBarCode.Symbology != null ? lBarCode.Symbology.Encode(lBarCode.Text) : lBarCode.Text;
                pItems.Add(new Item { X = lX, Y = lY, Cell = new TextCell(lCode, lX) });
                return;
            }

            if (pControl.Controls.Count > 0)
            {
                foreach (XRControl lChild in pControl.Controls)
                {
                    Collect(pWalk, lChild, lX, lY, pHeader, pPrepared, pItems);
                }
                return;
            }

            // Only the control's text and position are kept. Font, alignment, borders and colors,
            // which DevExpress renders, play no part.
            AddCell(pWalk, pControl, pControl.Text, lX, lY, pHeader, pItems);
        }

        private static void AddCell(Walk pWalk, XRControl pControl, string pText, float pX, float pY, bool pHeader, List<Item> pItems)
        {
            var lCell = new TextCell(pText, pX);
            var lLabel = pControl as XRLabel;
            if (pHeader && lLabel != null && lLabel.HasSummary && pWalk.Scopes.ContainsKey(lLabel))
            {
                // A summary in a header shows its whole group: filled in when the group ends.
                lCell.Text = "";
                pWalk.Pending.Add(new Pending { Cell = lCell, Label = lLabel, Scope = pWalk.Scopes[lLabel] });
            }
            pItems.Add(new Item { X = pX, Y = pY, Cell = lCell });
        }

        /// <summary>Items of one band as lines: close tops share a line, cells left to right.</summary>
        private void Emit(List<Item> pItems)
        {
            List<Item> lSorted = pItems.Select((item, index) => new { item, index })
                .OrderBy(p => p.item.Y).ThenBy(p => p.index).Select(p => p.item).ToList();
            List<Item> lLine = null;
            float lLineY = 0;
            foreach (Item lItem in lSorted)
            {
                if (lItem.Sub != null)
                {
                    Flush(lLine);
                    lLine = null;
                    mDocument.AddDocument(lItem.Sub);
                    continue;
                }
                if (lLine == null || lItem.Y - lLineY >= 4f)
                {
                    Flush(lLine);
                    lLine = new List<Item>();
                    lLineY = lItem.Y;
                }
                lLine.Add(lItem);
            }
            Flush(lLine);
        }

        private void Flush(List<Item> pLine)
        {
            if (pLine == null || pLine.Count == 0)
            {
                return;
            }
            // A multiline text (Lines) continues on the following lines at the same column.
            List<TextCell> lCells = pLine.OrderBy(i => i.X).Select(i => i.Cell).ToList();
            var lRows = new List<List<TextCell>> { new List<TextCell>() };
            foreach (TextCell lCell in lCells)
            {
                string[] lParts = lCell.Text.Replace("\r\n", "\n").Split('\n');
                if (lParts.Length == 1)
                {
                    lRows[0].Add(lCell);
                    continue;
                }
                for (int k = 0; k < lParts.Length; k++)
                {
                    if (lRows.Count <= k)
                    {
                        lRows.Add(new List<TextCell>());
                    }
                    lRows[k].Add(new TextCell(lParts[k], lCell.X));
                }
            }
            foreach (List<TextCell> lRow in lRows)
            {
                mDocument.AddLine(lRow);
            }
        }

        #endregion
    }
}
