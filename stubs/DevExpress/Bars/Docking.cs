// Stand-in for DevExpress XtraBars docking and the bar namespaces imported without use (written from the program's calls only).
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>Dock panels are not used by the program; the manager only keeps its designer settings.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager()
        {
        }

        public DockManager(IContainer pContainer)
        {
            pContainer?.Add(this);
        }

        public BarAndDockingController Controller { get; set; }

        public Control Form { get; set; }

        public List<string> TopZIndexControls { get; } = new List<string>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

