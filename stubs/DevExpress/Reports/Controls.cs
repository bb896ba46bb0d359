// Stand-in for DevExpress XtraReports controls (written from the program's calls only).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;

namespace DevExpress.XtraReports.UI
{
    #region Enums, delegates and event args

    public enum SummaryFunc
    {
        Sum,
        Avg,
        Count,
        Min,
        Max,
        DCount,
        RecordNumber,
        Custom
    }

    public enum SummaryRunning
    {
        None,
        Group,
        Page,
        Report
    }

    public enum XRColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }

    public enum LineDirection
    {
        Horizontal,
        Vertical,
        Slant,
        BackSlant
    }

    public enum PageBreak
    {
        None,
        BeforeBand,
        AfterBand
    }

    public enum ColumnLayout
    {
        DownThenAcross,
        AcrossThenDown
    }

    public enum MultiColumnMode
    {
        None,
        UseColumnCount,
        UseColumnWidth
    }

    public class PrintOnPageEventArgs : EventArgs
    {
        public PrintOnPageEventArgs(int pPageIndex, int pPageCount)
        {
            PageIndex = pPageIndex;
            PageCount = pPageCount;
        }

        public int PageIndex { get; private set; }

        public int PageCount { get; private set; }

        public bool Cancel { get; set; }
    }

    public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);

    public class SummaryGetResultEventArgs : EventArgs
    {
        public SummaryGetResultEventArgs(IList pCalculatedValues, object pResult)
        {
            CalculatedValues = pCalculatedValues;
            Result = pResult;
        }

        public IList CalculatedValues { get; private set; }

        public object Result { get; set; }

        public bool Handled { get; set; }
    }

    public delegate void SummaryGetResultHandler(object sender, SummaryGetResultEventArgs e);

    #endregion

    #region Bindings, summary, style

    public class XRBinding
    {
        public XRBinding(string pPropertyName, object pDataSource, string pDataMember)
            : this(pPropertyName, pDataSource, pDataMember, null)
        {
        }

        public XRBinding(string pPropertyName, object pDataSource, string pDataMember, string pFormatString)
        {
            PropertyName = pPropertyName;
            DataSource = pDataSource;
            DataMember = pDataMember;
            FormatString = pFormatString;
        }

        public string PropertyName { get; private set; }

        public object DataSource { get; set; }

        public string DataMember { get; set; }

        public string FormatString { get; set; }
    }

    public class XRBindingCollection : CollectionBase
    {
        public XRBinding this[int pIndex]
        {
            get { return (XRBinding)List[pIndex]; }
        }

        public XRBinding this[string pPropertyName]
        {
            get
            {
                foreach (XRBinding lBinding in List)
                {
                    if (lBinding.PropertyName == pPropertyName)
                    {
                        return lBinding;
                    }
                }
                return null;
            }
        }

        /// <summary>A binding replaces an earlier one on the same property.</summary>
        public void Add(XRBinding pBinding)
        {
            XRBinding lOld = this[pBinding.PropertyName];
            if (lOld != null)
            {
                List.Remove(lOld);
            }
            List.Add(pBinding);
        }

        public void Add(string pPropertyName, object pDataSource, string pDataMember)
        {
            Add(new XRBinding(pPropertyName, pDataSource, pDataMember));
        }

        public void Add(string pPropertyName, object pDataSource, string pDataMember, string pFormatString)
        {
            Add(new XRBinding(pPropertyName, pDataSource, pDataMember, pFormatString));
        }

        public void AddRange(XRBinding[] pBindings)
        {
            foreach (XRBinding lBinding in pBindings)
            {
                Add(lBinding);
            }
        }

        public void Remove(XRBinding pBinding)
        {
            List.Remove(pBinding);
        }
    }

    public class XRSummary
    {
        public XRSummary()
        {
        }

        public XRSummary(SummaryRunning pRunning, SummaryFunc pFunc, string pFormatString)
        {
            Running = pRunning;
            Func = pFunc;
            FormatString = pFormatString;
        }

        public SummaryFunc Func { get; set; } = SummaryFunc.Sum;

        public SummaryRunning Running { get; set; } = SummaryRunning.None;

        public string FormatString { get; set; }

        public bool IgnoreNullValues { get; set; }
    }

    public class StylePriority
    {
        public bool UseBackColor { get; set; } = true;

        public bool UseBorderColor { get; set; } = true;

        public bool UseBorderDashStyle { get; set; } = true;

        public bool UseBorders { get; set; } = true;

        public bool UseBorderWidth { get; set; } = true;

        public bool UseFont { get; set; } = true;

        public bool UseForeColor { get; set; } = true;

        public bool UsePadding { get; set; } = true;

        public bool UseTextAlignment { get; set; } = true;
    }

    public class GroupField
    {
        public GroupField()
        {
        }

        public GroupField(string pFieldName)
            : this(pFieldName, XRColumnSortOrder.Ascending)
        {
        }

        public GroupField(string pFieldName, XRColumnSortOrder pSortOrder)
        {
            FieldName = pFieldName;
            SortOrder = pSortOrder;
        }

        public string FieldName { get; set; }

        public XRColumnSortOrder SortOrder { get; set; } = XRColumnSortOrder.Ascending;
    }

    public class GroupFieldCollection : CollectionBase
    {
        public GroupField this[int pIndex]
        {
            get { return (GroupField)List[pIndex]; }
        }

        public int Add(GroupField pField)
        {
            return List.Add(pField);
        }

        public void AddRange(GroupField[] pFields)
        {
            foreach (GroupField lField in pFields)
            {
                List.Add(lField);
            }
        }
    }

    #endregion

    #region Control collection

    /// <summary>
    /// Controls or bands of an owner, by index or name; adding one makes the owner its parent.
    /// </summary>
    public class XRItemCollection<T> : CollectionBase where T : XRControl
    {
        private readonly XRControl mOwner;

        internal XRItemCollection(XRControl pOwner)
        {
            mOwner = pOwner;
        }

        public T this[int pIndex]
        {
            get { return (T)List[pIndex]; }
        }

        public T this[string pName]
        {
            get
            {
                foreach (T lItem in List)
                {
                    if (lItem.Name == pName)
                    {
                        return lItem;
                    }
                }
                return null;
            }
        }

        public int Add(T pItem)
        {
            pItem.Parent = mOwner;
            return List.Add(pItem);
        }

        public void AddRange(T[] pItems)
        {
            foreach (T lItem in pItems)
            {
                Add(lItem);
            }
        }

        public void Remove(T pItem)
        {
            List.Remove(pItem);
        }

        public bool Contains(T pItem)
        {
            return List.Contains(pItem);
        }
    }

    public class XRControlCollection : XRItemCollection<XRControl>
    {
        internal XRControlCollection(XRControl pOwner)
            : base(pOwner)
        {
        }
    }

    #endregion

    #region XRControl

    /// <summary>
    /// Base of report controls and bands: position, text, bindings and the print events the
    /// renderer raises.
    /// </summary>
    public class XRControl : Component
    {
        private string mText = "";

        public XRControl()
        {
            Controls = new XRControlCollection(this);
        }

        #region Events

        public event PrintEventHandler BeforePrint;

        public event EventHandler AfterPrint;

        public event PrintOnPageEventHandler PrintOnPage;

        protected virtual void OnBeforePrint(PrintEventArgs e)
        {
            BeforePrint?.Invoke(this, e);
        }

        protected virtual void OnAfterPrint(EventArgs e)
        {
            AfterPrint?.Invoke(this, e);
        }

        protected virtual void OnPrintOnPage(PrintOnPageEventArgs e)
        {
            PrintOnPage?.Invoke(this, e);
        }

        internal void RaiseBeforePrint(PrintEventArgs e)
        {
            OnBeforePrint(e);
        }

        internal void RaiseAfterPrint()
        {
            OnAfterPrint(EventArgs.Empty);
        }

        internal void RaisePrintOnPage(PrintOnPageEventArgs e)
        {
            OnPrintOnPage(e);
        }

        #endregion

        #region Properties

        public string Name { get; set; }

        public virtual string Text
        {
            get { return mText; }
            set { mText = value ?? ""; }
        }

        public object Tag { get; set; }

        public bool Visible { get; set; } = true;

        public Font Font { get; set; }

        public Color BackColor { get; set; } = Color.Transparent;

        public Color ForeColor { get; set; } = Color.Black;

        public Color BorderColor { get; set; } = Color.Black;

        public int BorderWidth { get; set; } = 1;

        public BorderDashStyle BorderDashStyle { get; set; }

        public BorderSide Borders { get; set; }

        public PaddingInfo Padding { get; set; }

        public TextAlignment TextAlignment { get; set; }

        public bool CanGrow { get; set; } = true;

        public bool CanShrink { get; set; }

        public bool KeepTogether { get; set; }

        public StylePriority StylePriority { get; } = new StylePriority();

        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();

        public XRControlCollection Controls { get; private set; }

        public XRControl Parent { get; internal set; }

        public PointFloat LocationFloat { get; set; }

        public SizeF SizeF { get; set; }

        public Point Location
        {
            get { return new Point((int)LocationFloat.X, (int)LocationFloat.Y); }
            set { LocationFloat = new PointFloat(value.X, value.Y); }
        }

        public Size Size
        {
            get { return new Size((int)SizeF.Width, (int)SizeF.Height); }
            set { SizeF = new SizeF(value.Width, value.Height); }
        }

        public int Left
        {
            get { return Location.X; }
            set { LocationFloat = new PointFloat(value, LocationFloat.Y); }
        }

        public int Top
        {
            get { return Location.Y; }
            set { LocationFloat = new PointFloat(LocationFloat.X, value); }
        }

        public int Width
        {
            get { return Size.Width; }
            set { SizeF = new SizeF(value, SizeF.Height); }
        }

        public virtual int Height
        {
            get { return Size.Height; }
            set { SizeF = new SizeF(SizeF.Width, value); }
        }

        public float WidthF
        {
            get { return SizeF.Width; }
            set { SizeF = new SizeF(value, SizeF.Height); }
        }

        public float HeightF
        {
            get { return SizeF.Height; }
            set { SizeF = new SizeF(SizeF.Width, value); }
        }

        /// <summary>The band this control lies in.</summary>
        public Band Band
        {
            get
            {
                XRControl lControl = this;
                while (lControl != null && !(lControl is Band))
                {
                    lControl = lControl.Parent;
                }
                return (Band)lControl;
            }
        }

        /// <summary>The report (or detail report band) this control belongs to.</summary>
        public XtraReportBase Report
        {
            get
            {
                XRControl lControl = Parent;
                while (lControl != null && !(lControl is XtraReportBase))
                {
                    lControl = lControl.Parent;
                }
                return (XtraReportBase)lControl;
            }
        }

        #endregion
    }

    #endregion

    #region Labels and other controls

    public class XRLabel : XRControl
    {
        private XRSummary mSummary = new XRSummary();

        public event SummaryGetResultHandler SummaryGetResult;

        public event EventHandler SummaryReset;

        public event EventHandler SummaryRowChanged;

        public XRSummary Summary
        {
            get { return mSummary; }
            set { mSummary = value ?? new XRSummary(); }
        }

        public bool Multiline { get; set; }

        public bool WordWrap { get; set; } = true;

        public bool AutoWidth { get; set; }

        public float Angle { get; set; }

        public string XlsxFormatString { get; set; }

        public string[] Lines
        {
            get { return Text.Replace("\r\n", "\n").Split('\n'); }
            set { Text = value == null ? "" : string.Join(Environment.NewLine, value); }
        }

        internal bool HasSummary
        {
            get { return mSummary.Running != SummaryRunning.None; }
        }

        internal void RaiseSummaryReset()
        {
            SummaryReset?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseSummaryRowChanged()
        {
            SummaryRowChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseSummaryGetResult(SummaryGetResultEventArgs e)
        {
            SummaryGetResult?.Invoke(this, e);
        }
    }

    public class XRPageInfo : XRLabel
    {
        public string Format { get; set; }

        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;

        public int StartPageNumber { get; set; } = 1;

        /// <summary>The text for the single page the stand-in renders.</summary>
        internal string PageText()
        {
            DateTime lNow = DateTime.Now;
            switch (PageInfo)
            {
                case PageInfo.Number:
                // RomLowNumber and RomHiNumber print plain digits here, while DevExpress prints
                // them as lower-case and upper-case Roman numerals.
                case PageInfo.RomLowNumber:
                case PageInfo.RomHiNumber:
                    return string.IsNullOrEmpty(Format) ? StartPageNumber.ToString() : string.Format(Format, StartPageNumber);
                case PageInfo.NumberOfTotal:
                    return string.IsNullOrEmpty(Format) ? StartPageNumber + " of 1" : string.Format(Format, StartPageNumber, 1);
                case PageInfo.Total:
                    return string.IsNullOrEmpty(Format) ? "1" : string.Format(Format, 1);
                case PageInfo.DateTime:
                    return string.IsNullOrEmpty(Format) ? lNow.ToString() : string.Format(Format, lNow);
                case PageInfo.DateLong:
                    return string.IsNullOrEmpty(Format) ? lNow.ToLongDateString() : string.Format(Format, lNow);
                case PageInfo.UserName:
                    return string.IsNullOrEmpty(Format) ? Environment.UserName : string.Format(Format, Environment.UserName);
                default:
                    return Text;
            }
        }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
    }

    /// <summary>The cells of a table row or the rows of a table: the owner's controls.</summary>
    public class XRTablePartCollection<T> where T : XRControl
    {
        private readonly XRControl mOwner;

        internal XRTablePartCollection(XRControl pOwner)
        {
            mOwner = pOwner;
        }

        public int Count
        {
            get { return mOwner.Controls.Count; }
        }

        public T this[int pIndex]
        {
            get { return (T)mOwner.Controls[pIndex]; }
        }

        public void Add(T pItem)
        {
            mOwner.Controls.Add(pItem);
        }

        public void AddRange(T[] pItems)
        {
            mOwner.Controls.AddRange(pItems);
        }
    }

    public class XRTableCellCollection : XRTablePartCollection<XRTableCell>
    {
        internal XRTableCellCollection(XRTableRow pOwner)
            : base(pOwner)
        {
        }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow()
        {
            Cells = new XRTableCellCollection(this);
        }

        public XRTableCellCollection Cells { get; private set; }

        public double Weight { get; set; } = 1;
    }

    public class XRTableRowCollection : XRTablePartCollection<XRTableRow>
    {
        internal XRTableRowCollection(XRTable pOwner)
            : base(pOwner)
        {
        }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable()
        {
            Rows = new XRTableRowCollection(this);
        }

        public XRTableRowCollection Rows { get; private set; }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub; in DevExpress they hold back table layout
        /// updates until EndInit, so rows and cells added in between are arranged only once.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class XRLine : XRControl
    {
        public LineDirection LineDirection { get; set; }

        public DashStyle LineStyle { get; set; }

        public int LineWidth { get; set; } = 1;
    }

    public class XRPanel : XRControl
    {
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }

        public string ImageUrl { get; set; }

        public ImageSizeMode Sizing { get; set; }
    }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
    }

    public class XRBarCode : XRControl
    {
        public BarCodeGeneratorBase Symbology { get; set; } = new Code128Generator();

        public TextAlignment Alignment { get; set; }

        public bool AutoModule { get; set; }

        public float Module { get; set; } = 2f;

        public bool ShowText { get; set; } = true;

        public BarCodeOrientation BarCodeOrientation { get; set; }
    }

    #endregion
}
