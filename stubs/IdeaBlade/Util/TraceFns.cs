// Stand-in for IdeaBlade DevForce trace helpers (written from the program's calls only).
using System;
using System.Diagnostics;

namespace IdeaBlade.Util
{
    /// <summary>Trace output through System.Diagnostics.Trace.</summary>
    public static class TraceFns
    {
        public static void WriteLine(object pValue)
        {
            Trace.WriteLine(pValue);
        }

        public static void WriteLine(string pMessage)
        {
            Trace.WriteLine(pMessage);
        }

        public static void WriteLineIf(bool pCondition, object pValue)
        {
            Trace.WriteLineIf(pCondition, pValue);
        }

        public static void WriteLineIf(bool pCondition, string pMessage)
        {
            Trace.WriteLineIf(pCondition, pMessage);
        }
    }
}
