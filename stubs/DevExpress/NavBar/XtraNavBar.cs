// Stand-in for DevExpress XtraNavBar and the XtraLayout namespace (written from the program's calls only).
using System;

namespace DevExpress.XtraNavBar
{
    /// <summary>Arguments of a navigation-bar link click; only named by handlers the program no longer wires.</summary>
    public class NavBarLinkEventArgs : EventArgs
    {
    }
}

