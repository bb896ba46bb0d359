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
        public virtual BandKind BandKind
        {
            get { return BandKind.Detail; }
        }

        public PageBreak PageBreak { get; set; }
    }

    public class BandCollection : CollectionBase
    {
        private readonly XtraReportBase mOwner;

        internal BandCollection(XtraReportBase pOwner)
        {
            mOwner = pOwner;
        }

        public Band this[int pIndex]
        {
            get { return (Band)List[pIndex]; }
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

        public Band this[string pName]
        {
            get
            {
                foreach (Band lBand in List)
                {
                    if (lBand.Name == pName)
                    {
                        return lBand;
                    }
                }
                return null;
            }
        }

        public int Add(Band pBand)
        {
            pBand.Parent = mOwner;
            return List.Add(pBand);
        }

        public void AddRange(Band[] pBands)
        {
            foreach (Band lBand in pBands)
            {
                Add(lBand);
            }
        }

        public void Remove(Band pBand)
        {
            List.Remove(pBand);
        }

        public bool Contains(Band pBand)
        {
            return List.Contains(pBand);
        }
    }

    public class TopMarginBand : Band
    {
        public override BandKind BandKind
        {
            get { return BandKind.TopMargin; }
        }
    }

    public class BottomMarginBand : Band
    {
        public override BandKind BandKind
        {
            get { return BandKind.BottomMargin; }
        }
    }

    public class ReportHeaderBand : Band
    {
        public override BandKind BandKind
        {
            get { return BandKind.ReportHeader; }
        }
    }

    public class ReportFooterBand : Band
    {
        public override BandKind BandKind
        {
            get { return BandKind.ReportFooter; }
        }
    }

    public class PageHeaderBand : Band
    {
        public override BandKind BandKind
        {
            get { return BandKind.PageHeader; }
        }
    }

    public class PageFooterBand : Band
    {
        public override BandKind BandKind
        {
            get { return BandKind.PageFooter; }
        }
    }

    public class GroupHeaderBand : Band
    {
        public override BandKind BandKind
        {
            get { return BandKind.GroupHeader; }
        }

        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();

        public int Level { get; set; }

        public bool RepeatEveryPage { get; set; }
    }

    public class GroupFooterBand : Band
    {
        public override BandKind BandKind
        {
            get { return BandKind.GroupFooter; }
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
        public override BandKind BandKind
        {
            get { return BandKind.Detail; }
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
