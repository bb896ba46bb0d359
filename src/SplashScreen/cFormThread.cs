using System;
using System.Threading;
using System.Windows.Forms;

namespace SplashScreen
{
    /// <summary>
    /// Runs one small form on a thread of its own, so that it stays painted while the main thread
    /// is busy. Show is ignored while the form is open; Close is harmless when it is not.
    /// </summary>
    internal sealed class cFormThread
    {
        private readonly Func<Form> mCreate;
        private readonly object mLock = new object();
        private Thread mThread;
        private Form mForm;
        private bool mCloseRequested;

        public cFormThread(Func<Form> pCreate)
        {
            mCreate = pCreate;
        }

        public bool IsOpen
        {
            get
            {
                lock (mLock)
                {
                    return mThread != null && !mCloseRequested;
                }
            }
        }

        public void Show()
        {
            lock (mLock)
            {
                if (mThread != null && !mCloseRequested) return;
                mCloseRequested = false;
                mForm = null;
                mThread = new Thread(Run);
                mThread.SetApartmentState(ApartmentState.STA);
                mThread.IsBackground = true;
                mThread.Start();
            }
        }

        public void Close()
        {
            Form aForm;
            lock (mLock)
            {
                mCloseRequested = true;
                aForm = mForm;
                mForm = null;
            }
            if (aForm != null)
            {
                try
                {
                    aForm.BeginInvoke(new Action(aForm.Close));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Runs pAction on the form's thread when the form is up; otherwise does nothing.
        /// </summary>
        public void Post(Action<Form> pAction)
        {
            Form aForm;
            lock (mLock)
            {
                aForm = mForm;
            }
            if (aForm == null) return;
            try
            {
                aForm.BeginInvoke(new Action(() => pAction(aForm)));
            }
            catch
            {
            }
        }

        private void Run()
        {
            Form aForm = mCreate();
            Thread aThread = Thread.CurrentThread;
            aForm.Load += (sender, e) =>
            {
                lock (mLock)
                {
                    // Closed (or shown anew) before this form came up: it closes at once.
                    if (mCloseRequested || mThread != aThread)
                    {
                        aForm.BeginInvoke(new Action(aForm.Close));
                    }
                    else
                    {
                        mForm = aForm;
                    }
                }
            };
            try
            {
                Application.Run(aForm);
            }
            catch
            {
            }
            lock (mLock)
            {
                if (mForm == aForm) mForm = null;
                if (mThread == aThread) mThread = null;
            }
        }
    }
}
