using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Runs program code that opens modal windows (message boxes, prompts, dialogs) and answers each
    /// one as a user would, so a test does not wait on a window nobody can see.
    /// </summary>
    public static class Dialogs
    {
        /// <summary>
        /// Runs pAction. Each modal window that opens meanwhile is handed to pAnswer (when given; it may
        /// fill fields and click buttons itself and return true), otherwise it is closed with pResult.
        /// Returns the texts the windows showed (a message box's message, else the window's title).
        /// </summary>
        public static List<string> Run(Action pAction, DialogResult pResult = DialogResult.OK, Func<Form, bool> pAnswer = null)
        {
            List<string> aShown = new List<string>();
            HashSet<Form> aSeen = new HashSet<Form>();
            Timer aTimer = new Timer { Interval = 50 };
            aTimer.Tick += delegate
            {
                foreach (Form aForm in new List<Form>(OpenForms()))
                {
                    if (!aForm.Modal || !aForm.Visible || aSeen.Contains(aForm))
                    {
                        continue;
                    }
                    aSeen.Add(aForm);
                    aShown.Add(MessageOf(aForm));
                    // Answered from the message queue, not from this tick, so that a window the
                    // answer itself opens is seen and answered by a later tick.
                    Form aOpened = aForm;
                    aOpened.BeginInvoke(new Action(delegate
                    {
                        if (pAnswer == null || !pAnswer(aOpened))
                        {
                            aOpened.DialogResult = pResult;
                        }
                    }));
                }
            };
            aTimer.Start();
            try
            {
                pAction();
            }
            finally
            {
                aTimer.Stop();
                aTimer.Dispose();
            }
            return aShown;
        }

        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form aForm in Application.OpenForms)
            {
                yield return aForm;
            }
        }

        private static string MessageOf(Form pForm)
        {
            FieldInfo aText = pForm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return aText != null ? (string)aText.GetValue(pForm) : pForm.Text;
        }
    }
}
