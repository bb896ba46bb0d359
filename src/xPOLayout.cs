/*
 * Modal chooser that fills a cPOLayout from the button the user presses. ShowForm builds the form,
 * shows it, reads mResult and then disposes the form. Print takes the selected layout name,
 * Default takes the built-in layout, and Cancel stops. Closing the window any other way returns
 * mResult unchanged.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace WindowsApplication2
{
    /// <summary>
    /// Asks which layout prints a purchase order: the built-in one or a saved custom layout.
    /// </summary>
    public partial class xPOLayout : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created with the form, so ShowForm always returns a non-null result, even when no button
        /// sets it.
        /// </summary>
        private cPOLayout mResult = new cPOLayout();

        public xPOLayout(ArrayList pLayoutNames)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Purchase Order Layout";
            foreach (object aName in pLayoutNames)
                mLayoutList.Items.Add(aName);
            // The first name is preselected so Print works at once. With an empty list nothing is
            // selected, and only Default or Cancel can close with a choice.
            if (mLayoutList.Items.Count > 0)
                mLayoutList.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns the choice; isContinue is false when the user cancelled.
        /// </summary>
        public static cPOLayout ShowForm(ArrayList pLayoutNames)
        {
            xPOLayout aForm = new xPOLayout(pLayoutNames);
            aForm.ShowDialog();
            // The result is read before Dispose and stays valid afterwards.
            cPOLayout aResult = aForm.mResult;
            aForm.Dispose();
            return aResult;
        }

        private void mPrintButton_Click(object sender, EventArgs e)
        {
            // With no selection, Print does nothing and the form stays open.
            if (mLayoutList.SelectedItem == null)
                return;
            mResult.isContinue = true;
            mResult.isDefault = false;
            mResult.LayoutName = mLayoutList.SelectedItem.ToString();
            this.Close();
        }

        private void mDefaultButton_Click(object sender, EventArgs e)
        {
            mResult.isContinue = true;
            // LayoutName is left untouched when the built-in layout is chosen.
            mResult.isDefault = true;
            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mResult.isContinue = false;
            this.Close();
        }

        private void mLayoutList_DoubleClick(object sender, EventArgs e)
        {
            mPrintButton_Click(sender, e);
        }
    }
}
