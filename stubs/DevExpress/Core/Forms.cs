// Stand-in for DevExpress XtraForm, XtraUserControl, XtraMessageBox and LookAndFeel (written from the program's calls only).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle
    {
        Flat,
        UltraFlat,
        Style3D,
        Office2003,
        Skin
    }

    /// <summary>Skin settings; skins are not drawn by this stand-in, so these are only kept.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; } = string.Empty;

        public bool UseDefaultLookAndFeel { get; set; } = true;

        public bool UseWindowsXPTheme { get; set; }

        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;

        public void SetSkinStyle(string pSkinName)
        {
            SkinName = pSkinName;
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>
        /// The form gets its own UserLookAndFeel that nothing links to UserLookAndFeel.Default, so
        /// changing the default skin leaves it untouched in this stub, unlike DevExpress, where a
        /// form whose UseDefaultLookAndFeel is true follows the default.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>Shows a standard message box and returns the user's answer.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string pText)
        {
            return MessageBox.Show(pText);
        }

        public static DialogResult Show(string pText, string pCaption)
        {
            return MessageBox.Show(pText, pCaption);
        }

        public static DialogResult Show(string pText, string pCaption, MessageBoxButtons pButtons)
        {
            return MessageBox.Show(pText, pCaption, pButtons);
        }

        public static DialogResult Show(string pText, string pCaption, MessageBoxButtons pButtons, MessageBoxIcon pIcon)
        {
            return MessageBox.Show(pText, pCaption, pButtons, pIcon);
        }

        public static DialogResult Show(string pText, string pCaption, MessageBoxButtons pButtons, MessageBoxIcon pIcon,
            MessageBoxDefaultButton pDefaultButton)
        {
            return MessageBox.Show(pText, pCaption, pButtons, pIcon, pDefaultButton);
        }

        public static DialogResult Show(IWin32Window pOwner, string pText)
        {
            return MessageBox.Show(pOwner, pText);
        }

        public static DialogResult Show(IWin32Window pOwner, string pText, string pCaption)
        {
            return MessageBox.Show(pOwner, pText, pCaption);
        }

        public static DialogResult Show(IWin32Window pOwner, string pText, string pCaption, MessageBoxButtons pButtons)
        {
            return MessageBox.Show(pOwner, pText, pCaption, pButtons);
        }

        public static DialogResult Show(IWin32Window pOwner, string pText, string pCaption, MessageBoxButtons pButtons,
            MessageBoxIcon pIcon)
        {
            return MessageBox.Show(pOwner, pText, pCaption, pButtons, pIcon);
        }
    }
}
