using System;
using System.Windows.Forms;

namespace SplashScreen
{
    /// <summary>
    /// Shows one small form without blocking its caller. Show is ignored while the form is open;
    /// Close is harmless when it is not. The form runs on the thread that shows it (the program's
    /// UI thread): Mono's X11 driver does not serve forms from a second UI thread.
    /// </summary>
    internal sealed class cFormThread
    {
        private readonly Func<Form> mCreate;
        private Form mForm;

        public cFormThread(Func<Form> pCreate)
        {
            mCreate = pCreate;
        }

        public bool IsOpen
        {
            get
            {
                Form aForm = mForm;
                return aForm != null && !aForm.IsDisposed;
            }
        }

        public void Show()
        {
            if (IsOpen) return;
            mForm = mCreate();
            mForm.Show();
            mForm.Refresh();
        }

        public void Close()
        {
            Form aForm = mForm;
            mForm = null;
            Post(aForm, f => f.Close());
        }

        /// <summary>
        /// Runs pAction on the form's thread when the form is up; otherwise does nothing.
        /// </summary>
        public void Post(Action<Form> pAction)
        {
            Post(mForm, pAction);
        }

        private static void Post(Form pForm, Action<Form> pAction)
        {
            if (pForm == null || pForm.IsDisposed) return;
            try
            {
                if (pForm.InvokeRequired)
                {
                    pForm.BeginInvoke(new Action(() => pAction(pForm)));
                }
                else
                {
                    pAction(pForm);
                    if (!pForm.IsDisposed) pForm.Refresh();
                }
            }
            catch (ObjectDisposedException)
            {
            }
        }
    }
}
