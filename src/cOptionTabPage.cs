using System;
using System.Drawing;
using System.Windows.Forms;

using IdeaBlade.Persistence;

using WindowsApplication2.Settings;

namespace WindowsApplication2
{
    /// <summary>
    /// Common part of the module pages the main window docks in its tab control (inventory,
    /// purchasing, employee, customer): a panel of large buttons. A button either asks the main
    /// window for one of its docked pages (UserControlSettings flags, read by timer1) or opens a
    /// job's form directly, pausing the auto-logoff the way xSetupOptions_UC does.
    /// </summary>
    public class cOptionTabPage : DevExpress.XtraTab.XtraTabPage
    {
        protected PersistenceManager mPersMgr;
        protected FlowLayoutPanel mButtonPanel;

        protected cOptionTabPage(PersistenceManager pPersMgr, string pTitle)
        {
            mPersMgr = pPersMgr;
            this.Text = pTitle;

            mButtonPanel = new FlowLayoutPanel();
            mButtonPanel.Dock = DockStyle.Fill;
            mButtonPanel.Padding = new Padding(20);
            mButtonPanel.AutoScroll = true;
            this.Controls.Add(mButtonPanel);
        }

        /// <summary>Adds a large button that runs pAction when clicked.</summary>
        protected DevExpress.XtraEditors.SimpleButton AddButton(string pCaption, Action pAction)
        {
            DevExpress.XtraEditors.SimpleButton button = new DevExpress.XtraEditors.SimpleButton();
            button.Text = pCaption;
            button.Name = "button" + pCaption.Replace(" ", "").Replace("-", "");
            button.Size = new Size(200, 70);
            button.Margin = new Padding(10);
            button.Click += delegate { pAction(); };
            mButtonPanel.Controls.Add(button);
            return button;
        }

        /// <summary>Opens a modal job with the auto-logoff paused, as the setup page does.</summary>
        protected static void RunModal(Action pAction)
        {
            CompanySettings.Default.autoLogoffOtherFormPause = true;
            CompanySettings.Default.autoLogoffOtherFormReset = true;
            try
            {
                pAction();
            }
            finally
            {
                CompanySettings.Default.autoLogoffOtherFormStart = true;
            }
        }

        /// <summary>Raises SettingChanged after a page request flag so timer1 picks it up.</summary>
        protected static void RequestPage(Action<UserControlSettings> pSetFlag)
        {
            pSetFlag(UserControlSettings.Default);
            UserControlSettings.Default.SettingChanged = true;
        }

        /// <summary>The logged-in user's company code.</summary>
        protected static int CurrentCompanyCode
        {
            get { return (int)CommonUser.CurrentUser.CompanyCode.Value; }
        }

        /// <summary>A security check that cannot be read (no user yet) leaves the button enabled.</summary>
        protected static bool Allowed(Func<bool> pCheck)
        {
            try
            {
                return pCheck();
            }
            catch
            {
                return true;
            }
        }
    }
}
