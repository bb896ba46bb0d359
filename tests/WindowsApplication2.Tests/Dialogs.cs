using System.Reflection;
using DevExpress.XtraGrid.Views.Grid;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Runs program code that opens modal windows (message boxes, prompts, dialogs) and answers each
    /// one as a user would, so a test does not wait on a window nobody can see; and reaches the
    /// controls and grid rows of the windows it answers.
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
            if (!IsFileDialog(pForm))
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

        /// <summary>True for Mono's open-file or save-file window.</summary>
        public static bool IsFileDialog(Form pForm)
        {
            return pForm.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm";
        }

        #region Answers that open windows of their own

        /// <summary>Errors met by the steps Later runs, for Answer.</summary>
        private static readonly List<Exception> sFailures = new List<Exception>();

        /// <summary>
        /// Runs pWork in the form's modal loop after the current timer tick, so that the windows it
        /// opens are answered too; a failure is kept for Answer and closes the form. Returns true
        /// (the form is being answered).
        /// </summary>
        public static bool Later(Form pForm, Action pWork)
        {
            pForm.BeginInvoke((Action)(() =>
            {
                try
                {
                    pWork();
                }
                catch (Exception ex)
                {
                    sFailures.Add(ex is TargetInvocationException ? ex.InnerException : ex);
                    pForm.Close();
                }
            }));
            return true;
        }

        /// <summary>Run with pAnswer, then fails with any error the steps run by Later met.</summary>
        public static List<string> Answer(Action pAction, Func<Form, bool> pAnswer, DialogResult pResult = DialogResult.OK)
        {
            sFailures.Clear();
            List<string> aShown = Run(pAction, pResult, pAnswer);
            if (sFailures.Count > 0)
            {
                throw new Exception("Shown: " + string.Join(" | ", aShown), sFailures[0]);
            }
            return aShown;
        }

        #endregion

        #region Fields and controls

        /// <summary>The field pName of pOwner (a form's or control's control, of any access), declared by its class or a base class.</summary>
        public static object Field(object pOwner, string pName)
        {
            for (Type aType = pOwner.GetType(); aType != null; aType = aType.BaseType)
            {
                FieldInfo aField = aType.GetField(pName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (aField != null)
                {
                    return aField.GetValue(pOwner);
                }
            }
            throw new MissingFieldException(pOwner.GetType().Name, pName);
        }

        public static T Field<T>(object pOwner, string pName)
        {
            return (T)Field(pOwner, pName);
        }

        /// <summary>Clicks the button held in the field pButton of a form or control; returns true (for answers).</summary>
        public static bool Click(object pOwner, string pButton)
        {
            Field<Button>(pOwner, pButton).PerformClick();
            return true;
        }

        /// <summary>Raises the Click event of the control held in the field pButton of a form or control, as a press does.</summary>
        public static void Press(object pOwner, string pButton)
        {
            Control aButton = (Control)Field(pOwner, pButton);
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(aButton, new object[] { EventArgs.Empty });
        }

        /// <summary>Raises the Click event of the control named pName within pParent, as a press does (the main window is not shown).</summary>
        public static void PressNamed(Control pParent, string pName)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<Control>(pParent, pName), new object[] { EventArgs.Empty });
        }

        /// <summary>The control named pName within pParent.</summary>
        public static T Find<T>(Control pParent, string pName) where T : Control
        {
            Control[] aFound = pParent.Controls.Find(pName, true);
            Assert.True(aFound.Length > 0, pName + " not found on " + pParent.Name);
            return (T)aFound[0];
        }

        /// <summary>Clicks the button named pName within pParent.</summary>
        public static void ClickNamed(Control pParent, string pName)
        {
            Find<Button>(pParent, pName).PerformClick();
        }

        /// <summary>The rows a grid view shows, in the order shown.</summary>
        public static List<object> Rows(GridView pView)
        {
            return Enumerable.Range(0, pView.RowCount).Select(i => pView.GetRow(i)).ToList();
        }

        /// <summary>The rows the grid view held in the field pView of a form or control shows.</summary>
        public static List<object> Rows(object pOwner, string pView)
        {
            return Rows(Field<GridView>(pOwner, pView));
        }

        /// <summary>The texts windows showed (see Run), one a line.</summary>
        public static string Text(List<string> pShown)
        {
            return string.Join("\n", pShown);
        }

        /// <summary>A module page (a tab page) in a window of its own, shown, as the main window docks it.</summary>
        public static Form ShowPage(TabPage pPage)
        {
            Form aMain = new Form();
            TabControl aTabs = new TabControl { Dock = DockStyle.Fill };
            aTabs.TabPages.Add(pPage);
            aMain.Controls.Add(aTabs);
            aMain.Show();
            return aMain;
        }

        /// <summary>pParent's controls and theirs, all the way down.</summary>
        public static IEnumerable<Control> Controls(Control pParent)
        {
            return pParent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }

        #endregion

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
