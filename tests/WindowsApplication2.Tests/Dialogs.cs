using System;
using System.Collections.Generic;
using System.Linq;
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

        /// <summary>
        /// Answers an open-file or save-file window by typing pPath and pressing its accept button;
        /// false for any other window. Mono's file window may still be filling itself in when first
        /// seen, so the path is typed and accepted again until the window closes.
        /// </summary>
        public static bool ChooseFile(Form pForm, string pPath)
        {
            if (pForm.GetType().FullName != "System.Windows.Forms.CommonDialog+DialogForm")
            {
                return false;
            }
            Timer aTimer = new Timer { Interval = 200 };
            aTimer.Tick += delegate
            {
                if (pForm.IsDisposed || !pForm.Visible)
                {
                    aTimer.Stop();
                    aTimer.Dispose();
                    return;
                }
                Controls(pForm).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = pPath;
                Controls(pForm).OfType<Button>().First(c => c.Text.Contains("Open") || c.Text.Contains("Save")).PerformClick();
            };
            aTimer.Start();
            return true;
        }

        private static IEnumerable<Control> Controls(Control pParent)
        {
            return pParent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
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
