using System;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Progress of a report built on a background worker: the unit counted, how many are done
    /// (-1 while the data loads) and how many there are.
    /// </summary>
    public class cReportProgress
    {
        public string Unit { get; set; } = "";

        public long Count { get; set; }

        public long Total { get; set; }

        /// <summary>Marks the data as loading and names the unit the count will run over.</summary>
        public void Start(string pUnit)
        {
            Count = -1;
            Unit = pUnit;
        }

        public string Text
        {
            get
            {
                if (Count == -1 || Total == 0) return "Loading Data";
                return Unit + " Progress: " + ((100 * Count) / Total).ToString() + "%";
            }
        }

        public int Percent
        {
            get
            {
                if (Count == -1 || Total == 0) return 0;
                return cConvert.ToInt((100 * Count) / Total);
            }
        }
    }
}
