/*
 * Adds inventory quantity records for the item being edited, and handles the delete buttons on the
 * category and subcategory editors and barcode validation in the grid. AddQtyRecord loads every
 * inventory group and drops those where this item already has a store quantity record. It then
 * asks the user to pick one of the remaining groups and creates a record at that group's first
 * company location. The add button runs it only when the company settings report a connection. The
 * category handlers clear both category editors together, and the barcode check rejects values
 * that already exist in stored data.
 */
namespace WindowsApplication2
{
    #region--Namespaces--
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using Model;
    using IdeaBlade.Persistence;
    using System.Linq;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using WindowsApplication2.Helper_Classes;
    using WindowsApplication2.Prompts;
    #endregion
    public partial class xEditItem : DevExpress.XtraEditors.XtraForm
    {
        #region--Internal Class Variables--
        /// <summary>
        /// Static, so shared by every xEditItem instance rather than held per form.
        /// </summary>
        static bool dResult = false; //Return True/False
        static cEditItemResult eResult = cEditItemResult.Cancel; //Indicates either Save or not

        #endregion

        #region--Internal Class Methods--

        #region [METHOD: AddQtyRecord()]
        private void AddQtyRecord()
        {

            EntityList<InvGroup> groups = new EntityList<InvGroup>();
            groups.AddRange(Helper_Classes.cPersistenceHelper.GetInvGroups_All(mPersMgr));
            EntityList<InvStoreQuantity> useringroups = new EntityList<InvStoreQuantity>();
            useringroups.AddRange(Helper_Classes.cPersistenceHelper.GetInvStoreQuantity_Item(mPersMgr, mEditItem.ItemNum));


            // Removes groups that already hold a record for this item, so the prompt only offers
            // groups where a new record can be added.
            foreach (InvStoreQuantity em in useringroups)
            {
                if (groups.Contains(em.InvGroup))
                    groups.Remove(em.InvGroup);
            }

            // If every group already has a record, no prompt is shown and nothing is created.
            if (groups.Count > 0)
            {
                InvGroup vGroup = WindowsApplication2.Prompts.xInvGroupPrompt.ShowForm(mPersMgr, groups);
                if (vGroup != null)
                {
                    EntityList<CompanyLocation> empl = new EntityList<CompanyLocation>();
                    empl.AddRange(Helper_Classes.cPersistenceHelper.GetCompanyLocation(mPersMgr, vGroup.InvGroupId));
                    // A group with no company location gets no record; when several exist, only
                    // the first is used.
                    if (empl.Count > 0)
                    {
                        // Built from the location, group, item number, company code converted to
                        // Int64, and the item's Min and Max converted to int.
                        InvStoreQuantity vNew = Model.InvStoreQuantity.Create
                            (mPersMgr, empl[0].LocationId, vGroup.InvGroupId,
                            this.mEditItem.ItemNum, 0, Helper_Classes.cConvert.ToInt64(cCompany.CompanyCode),
                            cConvert.ToInt(mEditItem.Min), cConvert.ToInt(mEditItem.Max), false);
                        useringroups.Add(vNew);
                    }
                }
            }
        }
        #endregion

        #endregion

        #region--Internal Class Events--
        private void buttonAddQtyRecord_Click(object sender, EventArgs e)
        {
            // Offline, the user only sees a message, since the lookups and creation go through the
            // persistence manager.
            if (WindowsApplication2.CompanySettings.Default.Connected)
                AddQtyRecord();
            else
            {
                string message = "Cannot execute this action while in offline mode.";
                DevExpress.XtraEditors.XtraMessageBox.Show(message);
            }

        }

        private void reqCategory_CE_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Clears both category editors and the item's CategoryCode together, so the two
            // editors cannot show different categories, and sets clearCategory.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                clearCategory = true;
                reqCategory_CE.EditValue = null;
                mCategoriesLookUpEdit.EditValue = null;
                mEditItem.CategoryCode = null;
            }
        }

        private void mCategoriesLookUpEdit_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same clearing as the other category editor's delete button, done in a different
            // order with the same end state.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                clearCategory = true;
                mEditItem.CategoryCode = null;
                reqCategory_CE.EditValue = null;
                mCategoriesLookUpEdit.EditValue = null;
            }
        }

        private void mSubCategoryLE_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Clears only the subcategory and leaves clearCategory unchanged.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                mEditItem.SubCategoryId = null;
                mSubCategoryLE.EditValue = null;

            }
        }
        /// <summary>
        /// Looks up barcodes equal to the edited value. A match whose row is not newly Added, for
        /// example one loaded from the database, marks the edit invalid. If the lookup throws, the
        /// empty catch leaves e.Valid unchanged.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                EntityList<Barcodes> bc = new EntityList<Barcodes>();
                bc.AddRange(Helper_Classes.cPersistenceHelper.GetBarcodes(mPersMgr, Helper_Classes.cConvert.ToString(e.Value)));
                if (bc.Count > 0)
                {

                    if ((bc[0].RowState != DataRowState.Added))
                    {
                        string err = "Barcode already in use.";
                        err += System.Environment.NewLine + "Please correct to continue.";
                        e.ErrorText = err;
                        e.Valid = false;
                    }
                }
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// Returns true only when IsStyleMainItem equals true; any other value yields false.
        /// </summary>
        static bool IsStyleMainItem(Inventory pItem)
        {
            if (pItem.IsStyleMainItem == true)
                return true;
            return false;
        }

    }
}
