using System;

namespace WindowsApplication2
{
    /// <summary>
    /// Record of one background fetch: when it completed, how many entities it brought and the
    /// cutoff date it fetched from.
    /// </summary>
    public class cAsyncResult
    {
        public cAsyncResult(int pEntityCount, DateTime pEntityCutoff)
        {
            TimeStamp = DateTime.Now;
            EntityCount = pEntityCount;
            EntityCutoff = pEntityCutoff;
        }

        public DateTime TimeStamp { get; private set; }

        public int EntityCount { get; private set; }

        public DateTime EntityCutoff { get; private set; }
    }
}
