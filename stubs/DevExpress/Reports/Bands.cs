// Stand-in for DevExpress XtraReports bands (written from the program's calls only).
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraReports.UI
{
    public enum BandKind
    {
        TopMargin,
        ReportHeader,
        PageHeader,
        GroupHeader,
        Detail,
        DetailReport,
        GroupFooter,
        ReportFooter,
        PageFooter,
        BottomMargin
    }

    public class Band : XRControl
    {
        private readonly BandKind mKind;

        /// <summary>
        /// A Band made with this constructor reports the Detail kind; DevExpress declares Band
        /// abstract, so it cannot be created directly there.
        /// </summary>
        public Band()
            : this(BandKind.Detail)
        {
        }

        protected Band(BandKind pKind)
        {
            mKind = pKind;
        }

        public virtual BandKind BandKind
        {
            get { return mKind; }
        }

        public PageBreak PageBreak { get; set; }
    }

    public class BandCollection : XRItemCollection<Band>
    {
        internal BandCollection(XtraReportBase pOwner)
            : base(pOwner)
        {
        }

        public Band this[BandKind pKind]
        {
            get
            {
                foreach (Band lBand in List)
                {
                    if (lBand.BandKind == pKind)
                    {
                        return lBand;
                    }
                }
                return null;
            }
        }
    }

    public class TopMarginBand : Band
    {
        public TopMarginBand()
            : base(BandKind.TopMargin)
        {
        }
    }

    public class BottomMarginBand : Band
    {
        public BottomMarginBand()
            : base(BandKind.BottomMargin)
        {
        }
    }

    public class ReportHeaderBand : Band
    {
        public ReportHeaderBand()
            : base(BandKind.ReportHeader)
        {
        }
    }

    public class ReportFooterBand : Band
    {
        public ReportFooterBand()
            : base(BandKind.ReportFooter)
        {
        }
    }

    public class PageHeaderBand : Band
    {
        public PageHeaderBand()
            : base(BandKind.PageHeader)
        {
        }
    }

    public class PageFooterBand : Band
    {
        public PageFooterBand()
            : base(BandKind.PageFooter)
        {
        }
    }

    public class GroupHeaderBand : Band
    {
        public GroupHeaderBand()
            : base(BandKind.GroupHeader)
        {
        }

        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();

        public int Level { get; set; }

        public bool RepeatEveryPage { get; set; }
    }

    public class GroupFooterBand : Band
    {
        public GroupFooterBand()
            : base(BandKind.GroupFooter)
        {
        }

        public int Level { get; set; }

        public bool PrintAtBottom { get; set; }
    }

    public class MultiColumn
    {
        public int ColumnCount { get; set; } = 1;

        public float ColumnWidth { get; set; }

        public float ColumnSpacing { get; set; }

        public ColumnLayout Layout { get; set; }

        public MultiColumnMode Mode { get; set; }
    }

    public class DetailBand : Band
    {
        public DetailBand()
            : base(BandKind.Detail)
        {
        }

        public GroupFieldCollection SortFields { get; } = new GroupFieldCollection();

        public MultiColumn MultiColumn { get; } = new MultiColumn();
    }

    /// <summary>
    /// A nested report printed after each row of its parent's detail band, walking its own
    /// DataSource (filtered by FilterString) or the parent row's DataMember list.
    /// </summary>
    public class DetailReportBand : XtraReportBase
    {
        public override BandKind BandKind
        {
            get { return BandKind.DetailReport; }
        }

        public int Level { get; set; }

        public bool PrintOnEmptyDataSource { get; set; } = true;
    }
}
