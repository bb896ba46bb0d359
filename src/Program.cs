using System;
using System.Windows.Forms;

namespace WindowsApplication2
{
    static class Program
    {
        /// <summary>The program's entry point: the main window runs the whole start sequence.</summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new xMainForm());
        }
    }
}
