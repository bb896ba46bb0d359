/*
 * Turns PODetail, TransferDetail, ReceivingDetail, Inventory and cLabelPref records into label
 * rows and prints them through DevExpress reports straight to a named printer. Single-item calls
 * copy an item's fields into the instance's string fields. LoadLabelData packs those fields into
 * the fifteen-slot LabelData list, and FindLabelSizeSingle asks xLabelPrintDialog for a layout and
 * routes to the matching Print method. Batch calls fill LabelList with one cLabelData entry per
 * copy and route through FindLabelSizeMulti, while cLabelPref calls carry their own layout name,
 * printer and quantity. Copy counts travel through the shared LabelSettings.Default.LabelCount,
 * which the StartPrint handler applies as the printer's copy count, so methods that turn copies
 * into data rows reset it to 1 before printing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Reports;
using WindowsApplication2.Settings;
using Model;
using System.IO;
using WindowsApplication2.Properties;

namespace WindowsApplication2
{
    /// <summary>
    /// Keeps per-job state in instance fields, so an instance serves one job at a time. Each Create
    /// method replaces LabelData or LabelList before filling it, and the Print methods read
    /// whatever the last Create call left behind.
    /// </summary>
    public class cLabel
    {
        /// <summary>
        /// Copy count for single-label jobs. Create methods set it, but FindLabelSizeSingle
        /// replaces it with LabelSettings.Default.LabelCount after the dialog closes, so the
        /// caller's count only decides whether anything prints. The embedded and custom report
        /// paths loop on it to repeat rows.
        /// </summary>
        short mNumCopies;
        /// <summary>
        /// Fifteen strings in fixed order: 0 store name, 1 barcode, 2 description, 3 price, 4 size,
        /// 5 attribute, 6 motto, 7 department, 8 item number, 9 MSRP, 10 to 12 descriptions two to
        /// four, 13 VendAbvName, 14 category. The Print methods here read it by these positions.
        /// </summary>
        ArrayList LabelData;
        /// <summary>
        /// cLabelData rows for batch jobs, one entry per printed label; a row needing several
        /// copies is added several times as the same object, so the list can hold repeated
        /// references.
        /// </summary>
        ArrayList LabelList;
        /// <summary>
        /// Working values for the item being labelled; the Create methods fill them and
        /// LoadLabelData guards, trims and copies them into LabelData.
        /// </summary>
        string Barcode;
        string ItemNumber;
        string Desc;
        string Desc2;
        string Desc3;
        string Desc4;
        string Price;
        string Size;
        string Attr;
        string StoreName;
        string Motto;
        string Dept;
        string MSRP;
        string VendAbvName;
        string Catg;

        /// <summary>
        /// Row being built inside the batch loops; a new object is created for each detail before
        /// it is added to LabelList.
        /// </summary>
        cLabelData mNewLabel;

        /// <summary>
        /// Builds and prints the label for one PODetail and returns LabelData. With NumCopies of
        /// zero or less it shows a message and returns the new empty list without opening the print
        /// dialog. Price comes from cInventory.GetPrice for the detail's InvGroupId.
        /// </summary>
        public ArrayList CreateLabel(PODetail ReceivedItem, string storename, short NumCopies)
        {
            PODetail myPODetail = ReceivedItem;
            mNumCopies = NumCopies;
            LabelData = new ArrayList();

            if (NumCopies > 0)
            {
                // Barcode and ItemNumber both start as the SKU; only Barcode can be replaced by
                // cBarcode.VerifyBarcode, and only when the SKU is exactly 12 characters long.
                Barcode = myPODetail.Inventory.Sku;
                ItemNumber = myPODetail.Inventory.Sku;

                if (Barcode.Length == 12)
                {
                    Barcode = cBarcode.VerifyBarcode(Barcode);
                }

                Desc = myPODetail.Description;
                Desc2 = myPODetail.Inventory.Description2;
                Desc3 = myPODetail.Inventory.Description3;
                Desc4 = myPODetail.Inventory.Description4;
                Price = cInventory.GetPrice(myPODetail.Inventory, myPODetail.InvGroupId).ToString();
                Size = myPODetail.Inventory.Size;
                Attr = myPODetail.Inventory.Attribute;
                MSRP = cConvert.ToString(myPODetail.Inventory.MSRP);
                Catg = myPODetail.Inventory.CategoryName;
                Dept = myPODetail.Inventory.DeptName;
                VendAbvName = myPODetail.Inventory.VendorAbvName;
                StoreName = storename;
                // A null motto becomes an empty string so its label slot always holds text on this
                // path.
                if (CommonUser.CurrentUser.CompanyInfo.Motto != null)
                {
                    Motto = CommonUser.CurrentUser.CompanyInfo.Motto;
                }
                else
                {
                    Motto = "";
                }

                // LoadLabelData has to run before FindLabelSizeSingle, because every single-label
                // Print method reads the list it builds.
                LoadLabelData();
                FindLabelSizeSingle();
                // Returned after printing, so the caller gets the same fifteen-entry list the
                // report was bound to.
                return LabelData;

            }
            else
            {
                // The message box waits for the user; the empty LabelData is still returned so
                // callers receive a list on both branches.
                XtraMessageBox.Show("Nothing to print for this item");
                return LabelData;
            }
        }

        /// <summary>
        /// Same flow as the PODetail overload with two differences: the print gate comes from
        /// ReceivedItem.Quantity in place of the NumCopies argument, and the price uses the
        /// transfer header's destination group.
        /// </summary>
        public ArrayList CreateLabel(TransferDetail ReceivedItem, string storename, short NumCopies)
        {
            TransferDetail mydetail = ReceivedItem;
            // A converted quantity of zero or less shows the message and prints nothing.
            NumCopies = Convert.ToInt16(ReceivedItem.Quantity);
            mNumCopies = NumCopies;
            LabelData = new ArrayList();

            if (NumCopies > 0)
            {
                Barcode = mydetail.Inventory.Sku;
                if (Barcode.Length == 12)
                {
                    Barcode = cBarcode.VerifyBarcode(Barcode);
                }

                Desc = mydetail.Description;
                Desc2 = mydetail.Inventory.Description2;
                Desc3 = mydetail.Inventory.Description3;
                Desc4 = mydetail.Inventory.Description4;
                // Transfers are priced for InvGroupIdDest taken from the TransferHeader, not for a
                // group stored on the detail.
                Price = cInventory.GetPrice(mydetail.Inventory, mydetail.TransferHeader.InvGroupIdDest).ToString();
                Size = mydetail.Inventory.Size;
                Attr = mydetail.Inventory.Attribute;
                StoreName = storename;
                // DeptName and CategoryName are trimmed directly on this path, so both must be
                // non-null here.
                Dept = mydetail.Inventory.DeptName.Trim();
                Catg = mydetail.Inventory.CategoryName.Trim();
                ItemNumber = mydetail.Inventory.Sku;
                VendAbvName = mydetail.Inventory.VendorAbvName;
                MSRP = cConvert.ToString(mydetail.Inventory.MSRP);
                if (CommonUser.CurrentUser.CompanyInfo.Motto != null)
                {
                    Motto = CommonUser.CurrentUser.CompanyInfo.Motto;
                }
                else
                {
                    Motto = "";
                }
                LoadLabelData();
                FindLabelSizeSingle();
                return LabelData;
            }
            else
            {
                XtraMessageBox.Show("Nothing to print for this item");
                return LabelData;
            }
        }

        /// <summary>
        /// Prints one label for a ReceivingDetail, with its Quantity as the print gate. Unlike
        /// CreateLabel it returns nothing and takes Description and Description2 from the receiving
        /// detail but Description3 and Description4 from Inventory. It prices from Inventory.Price
        /// directly rather than through cInventory.GetPrice.
        /// </summary>
        public void CreateMiscLabel(ReceivingDetail ReceivedItem, string storename)
        {
            ReceivingDetail myreceiveddetail = ReceivedItem;
            // The quantity only decides whether the label prints; the printed count still comes
            // from the dialog through FindLabelSizeSingle.
            short myNumCopies = Convert.ToInt16(ReceivedItem.Quantity);
            mNumCopies = myNumCopies;
            LabelData = new ArrayList();

            if (myNumCopies > 0)
            {
                Barcode = myreceiveddetail.Inventory.Sku;
                ItemNumber = myreceiveddetail.Inventory.Sku;
                MSRP = cConvert.ToString(myreceiveddetail.Inventory.MSRP);
                VendAbvName = myreceiveddetail.Inventory.VendorAbvName;
                
                if (Barcode.Length == 12)
                {
                    Barcode = cBarcode.VerifyBarcode(Barcode);
                }

                // Each optional text becomes an empty string when null, so the later Trim calls in
                // LoadLabelData have a value to work on.
                if (myreceiveddetail.Description != null)
                    Desc = myreceiveddetail.Description;
                else
                    Desc = "";
                if (myreceiveddetail.Description2 != null)
                    Desc2 = myreceiveddetail.Description2;
                else
                    Desc2 = "";
                if (myreceiveddetail.Inventory.Description3 != null)
                    Desc3 = myreceiveddetail.Inventory.Description3;
                else
                    Desc3 = "";
                if (myreceiveddetail.Inventory.Description4 != null)
                    Desc4 = myreceiveddetail.Inventory.Description4;
                else
                    Desc4 = "";
                // Price is the item's own Price as text, with no group-based lookup.
                Price = cConvert.ToString(myreceiveddetail.Inventory.Price);
                Size = myreceiveddetail.Inventory.Size;
                Attr = myreceiveddetail.Inventory.Attribute;
                StoreName = storename;
                Dept = myreceiveddetail.Inventory.DeptName;
                if (myreceiveddetail.Inventory.CategoryName != null)
                    Catg = myreceiveddetail.Inventory.CategoryName;
                else
                    Catg = "";
                // Motto is read from cCompany.CompanyMotto on this path, not from the current
                // user's company info, and is passed on as it is.
                Motto = cCompany.CompanyMotto;

                LoadLabelData();
                FindLabelSizeSingle();
            }
            else
            {
                XtraMessageBox.Show("Nothing to print for this item");
            }
        }

        /// <summary>
        /// Builds one LabelList for a whole list of PODetail rows, repeating each row by the whole
        /// part of its QtyReceiveTemp, then asks for a layout once for the batch.
        /// </summary>
        public void CreateMultiLabels(EntityList<PODetail> ReceivedItems, string storename)
        {
            EntityList<PODetail> myreceivedlist = ReceivedItems;
            LabelList = new ArrayList();

            decimal NumCopies = 0;

            for (int i = 0; i < myreceivedlist.Count; i++)
            {
                PODetail myreceiveddetail = myreceivedlist[i];

                // A new cLabelData per detail keeps rows from different details apart, even though
                // each row object is added several times.
                mNewLabel = new cLabelData();

                // The SKU is trimmed before the length test, so surrounding spaces do not stop a
                // 12-character SKU from reaching VerifyBarcode.
                mNewLabel.Barcode = myreceiveddetail.Inventory.Sku.Trim();
                if (mNewLabel.Barcode.Length == 12)
                {
                    mNewLabel.Barcode = cBarcode.VerifyBarcode(mNewLabel.Barcode);
                }
                mNewLabel.ItemNumber = myreceiveddetail.Inventory.Sku.Trim();
                // Description is trimmed directly and must be non-null; the other description
                // fields fall back to empty strings.
                mNewLabel.Description = myreceiveddetail.Description.Trim();
                if (myreceiveddetail.Description2 != null)
                    mNewLabel.Description2 = myreceiveddetail.Description2.Trim();
                else
                    mNewLabel.Description2 = "";
                if (myreceiveddetail.Inventory.Description3 != null)
                    mNewLabel.Description3 = myreceiveddetail.Inventory.Description3.Trim();
                else
                    mNewLabel.Description3 = "";
                if (myreceiveddetail.Inventory.Description4 != null)
                    mNewLabel.Description4 = myreceiveddetail.Inventory.Description4.Trim();
                else
                    mNewLabel.Description4 = "";
                // Price for the detail's InvGroupId, as in the single PODetail label.
                mNewLabel.Price = cInventory.GetPrice(myreceiveddetail.Inventory, myreceiveddetail.InvGroupId).ToString();
                // Size and Attribute go through cConvert.ToString on this path before being
                // stored.
                mNewLabel.Size = cConvert.ToString(myreceiveddetail.Inventory.Size);
                mNewLabel.Attribute = cConvert.ToString(myreceiveddetail.Inventory.Attribute);
                mNewLabel.StoreName = storename;
                mNewLabel.Department = myreceiveddetail.Inventory.DeptName;
                mNewLabel.MSRP = cConvert.ToString(myreceiveddetail.Inventory.MSRP);
                
                // Null motto becomes an empty string, matching the single-label paths.
                if (CommonUser.CurrentUser.CompanyInfo.Motto != null)
                {
                    mNewLabel.Motto = CommonUser.CurrentUser.CompanyInfo.Motto;
                }
                else
                {
                    mNewLabel.Motto = "";
                }

                // The inner if/else is the whole body of this if, so Category is set only when
                // CategoryCode is non-null; otherwise it keeps whatever value a new cLabelData
                // starts with.
                if (myreceiveddetail.Inventory.CategoryCode != null)

                    if (myreceiveddetail.Inventory.CategoryName != null)
                        mNewLabel.Category = myreceiveddetail.Inventory.CategoryName;
                    else
                        mNewLabel.Category = "";

                // QtyReceiveTemp, converted by cConvert.ToDecimal, decides how many labels this
                // row gets.
                decimal NumberCopies = cConvert.ToDecimal(myreceiveddetail.QtyReceiveTemp);

                // decimal.Truncate drops the fraction toward zero: 3.7 gives 3 labels, 0.9 gives
                // none, and a negative quantity gives a negative count so the loop below adds
                // nothing.
                int round = Convert.ToInt32(decimal.Truncate(NumberCopies));

                // The same mNewLabel reference is added round times; a change to that object after
                // this point would show on every copy.
                for (int x = 0; x < round; x++)
                {
                    LabelList.Add(mNewLabel);
                }
            }
            // When the whole batch comes to zero labels, no dialog is shown and nothing prints.
            if (LabelList.Count > 0)
            {
                FindLabelSizeMulti();
            }
        }


        /// <summary>
        /// Batch version for TransferDetail rows. Counts come from each detail's Quantity, and
        /// price is Inventory.Price rather than the destination-group price used by the single
        /// transfer label.
        /// </summary>
        public void CreateMultiLabels(EntityList<TransferDetail> ReceivedItems, string storename)
        {
            EntityList<TransferDetail> myreceivedlist = ReceivedItems;
            LabelList = new ArrayList();

            decimal NumCopies = 0;

            for (int i = 0; i < myreceivedlist.Count; i++)
            {
                TransferDetail mydetail = myreceivedlist[i];

                mNewLabel = new cLabelData();

                // Trimmed SKU; only a 12-character result is passed through VerifyBarcode.
                mNewLabel.Barcode = mydetail.Inventory.Sku.Trim();
                if (mNewLabel.Barcode.Length == 12)
                {
                    mNewLabel.Barcode = cBarcode.VerifyBarcode(mNewLabel.Barcode);
                }
                mNewLabel.ItemNumber = mydetail.Inventory.Sku.Trim();
                mNewLabel.Description = mydetail.Description.Trim();
                // All three extra descriptions come from Inventory on this path, each falling back
                // to an empty string when null.
                if (mydetail.Inventory.Description2 != null)
                    mNewLabel.Description2 = mydetail.Inventory.Description2.Trim();
                else
                    mNewLabel.Description2 = "";
                if (mydetail.Inventory.Description3 != null)
                    mNewLabel.Description3 = mydetail.Inventory.Description3.Trim();
                else
                    mNewLabel.Description3 = "";
                if (mydetail.Inventory.Description4 != null)
                    mNewLabel.Description4 = mydetail.Inventory.Description4.Trim();
                else
                    mNewLabel.Description4 = "";
                // Inventory.Price is used as it stands, with no group-based lookup.
                mNewLabel.Price = mydetail.Inventory.Price.ToString();
                mNewLabel.Size = mydetail.Inventory.Size;
                mNewLabel.Attribute = mydetail.Inventory.Attribute;
                mNewLabel.StoreName = storename;
                mNewLabel.Department = mydetail.Inventory.DeptName;
                mNewLabel.MSRP = cConvert.ToString(mydetail.Inventory.MSRP);

                if (CommonUser.CurrentUser.CompanyInfo.Motto != null)
                {
                    mNewLabel.Motto = CommonUser.CurrentUser.CompanyInfo.Motto;
                }
                else
                {
                    mNewLabel.Motto = "";
                }

                if (mydetail.Inventory.CategoryName != null)
                    mNewLabel.Category = mydetail.Inventory.CategoryName;
                else
                    mNewLabel.Category = "";

                // The value of Quantity sets this row's label count; truncation works as in the
                // PODetail batch, so 2.5 gives 2.
                decimal NumberCopies = mydetail.Quantity.Value;

                int round = Convert.ToInt32(decimal.Truncate(NumberCopies));

                for (int x = 0; x < round; x++)
                {
                    LabelList.Add(mNewLabel);
                }
            }
            if (LabelList.Count > 0)
            {
                FindLabelSizeMulti();
            }
        }

        /// <summary>
        /// Same as the PODetail batch overload except that each row is repeated by Quantity instead
        /// of QtyReceiveTemp, and Category depends only on CategoryName.
        /// </summary>
        public void CreateMultiLabels_PO(EntityList<PODetail> ReceivedItems, string storename)
        {
            EntityList<PODetail> myreceivedlist = ReceivedItems;
            LabelList = new ArrayList();

            decimal NumCopies = 0;

            for (int i = 0; i < myreceivedlist.Count; i++)
            {
                PODetail myreceiveddetail = myreceivedlist[i];

                mNewLabel = new cLabelData();

                mNewLabel.Barcode = myreceiveddetail.Inventory.Sku.Trim();
                if (mNewLabel.Barcode.Length == 12 )
                {
                    mNewLabel.Barcode = cBarcode.VerifyBarcode(mNewLabel.Barcode );
                }
                mNewLabel.ItemNumber = myreceiveddetail.Inventory.Sku.Trim();
                mNewLabel.Description = myreceiveddetail.Description.Trim();
                if (myreceiveddetail.Description2 != null)
                    mNewLabel.Description2 = myreceiveddetail.Description2.Trim();
                else
                    mNewLabel.Description2 = "";
                if ( myreceiveddetail.Inventory.Description3 != null )
                    mNewLabel.Description3 = myreceiveddetail .Inventory.Description3.Trim();
                else
                    mNewLabel.Description3 = "";
                if (myreceiveddetail.Inventory.Description4 != null)
                    mNewLabel.Description4 = myreceiveddetail.Inventory.Description4.Trim();
                else
                    mNewLabel.Description4 = "";
                // Group price for the detail's InvGroupId, as in the other PODetail paths.
                mNewLabel.Price = cInventory.GetPrice(myreceiveddetail.Inventory, myreceiveddetail.InvGroupId).ToString();
                mNewLabel.Size = myreceiveddetail.Inventory.Size;
                mNewLabel.Attribute = myreceiveddetail.Inventory.Attribute;
                mNewLabel.StoreName = storename;
                mNewLabel.Department = myreceiveddetail.Inventory.DeptName;
                mNewLabel.MSRP = cConvert.ToString(myreceiveddetail.Inventory.MSRP);

                if (CommonUser.CurrentUser.CompanyInfo.Motto != null)
                {
                    mNewLabel.Motto = CommonUser.CurrentUser.CompanyInfo.Motto;
                }
                else
                {
                    mNewLabel.Motto = "";
                }

                if( myreceiveddetail.Inventory.CategoryName != null)
                    mNewLabel.Category = myreceiveddetail.Inventory.CategoryName;
                else
                    mNewLabel.Category = "";

                // Example: a Quantity of 5 adds five references to this row, and 0 adds none.
                decimal NumberCopies = cConvert.ToDecimal(myreceiveddetail.Quantity);

                int round = Convert.ToInt32(decimal.Truncate(NumberCopies));

                for (int x = 0; x < round; x++)
                {
                    LabelList.Add(mNewLabel);
                }
            }
            // An empty batch skips the layout dialog.
            if (LabelList.Count > 0)
            {
                FindLabelSizeMulti();
            }
        }

        /// <summary>
        /// Prints each preference as its own job with its own layout, printer and quantity, and
        /// shows no dialog. Entries with an empty PrinterName or a Quantity of zero or less are
        /// skipped.
        /// </summary>
        public void CreateMultiLabels(List<cLabelPref> pLabels)
        {
            foreach (cLabelPref ctrll in pLabels)
            {
                if (ctrll.PrinterName != "")
                {
                    if (ctrll.Quantity > 0)
                    {
                        // The shared count has to be set before dispatch: the StartPrint handler
                        // applies it as the copy count, and the row-repeating Print methods loop
                        // on it.
                        LabelSettings.Default.LabelCount = ctrll.Quantity;
                        FindLabelSizeSingle(ctrll);
                    }
                }
            }
        }
        /// <summary>
        /// Groups preferences by PrinterName and sends each group through one dispatch, using the
        /// first entry's LabelName for the whole group. It empties the caller's list as it goes.
        /// Example: A on P1, B on P2 and C on P1 give one pass for A and C, then one for B.
        /// </summary>
        public void CreateMultiLabelsAlt(List<cLabelPref> pLabels)
        {
            while (pLabels.Count  > 0)
            {
                // The first remaining entry sets the printer and layout for this pass.
                cLabelPref vLabel = pLabels[0];

                // vLabel matches its own PrinterName, so vList always includes it and every pass
                // removes at least one entry, which is what ends the loop.
                List<cLabelPref> vList = pLabels.FindAll(delegate(cLabelPref pLabel){return pLabel.PrinterName == vLabel.PrinterName;});
                foreach (cLabelPref Ctrll in vList)
                {
                    // Removing the group before dispatch means the next pass starts with the first
                    // entry for a different printer.
                    pLabels.Remove(Ctrll);
                }
                // Only vLabel's LabelName picks the layout; the other entries' LabelName values
                // are not read.
                FindLabelSizeSingle(vLabel, vList);
            }
        }
        /// <summary>
        /// Prints one label straight from an Inventory item, with no quantity gate. Sku and
        /// Description are trimmed without protection, so a null one throws out of this method
        /// before anything prints. Every other field has its own try, so a null or failing value
        /// becomes an empty string without affecting the rest.
        /// </summary>
        public void CreateInvLabel(Inventory InvItem, string storename)
        {
            Inventory myInventoryItem = InvItem;
            LabelData = new ArrayList();

            Barcode = myInventoryItem.Sku.Trim();
            ItemNumber = myInventoryItem.Sku.Trim();
            Desc = myInventoryItem.Description.Trim();
            try
            {
                Desc2 = myInventoryItem.Description2.Trim();
            }
            catch
            {
                Desc2 = "";
            }
            try
            {
                Desc3 = myInventoryItem.Description3.Trim();
            }
            catch
            {
                Desc3 = "";
            }
            try
            {
                Desc4 = myInventoryItem.Description4.Trim();
            }
            catch
            {
                Desc4 = "";
            }
            // Price is the item's own Price converted by cConvert.ToString, with no group pricing.
            Price = cConvert.ToString(myInventoryItem.Price);
            try
            {
                Size = myInventoryItem.Size.Trim();
            }
            catch
            {
                Size = "";
            }
            try
            {
                Attr = myInventoryItem.Attribute.Trim();
            }
            catch
            {
                Attr = "";
            }
            try
            {
                StoreName = storename.Trim();
            }
            catch
            {
                storename = "";
            }
            try
            {
                Dept = myInventoryItem.DeptName.Trim();
            }
            catch
            {
                Dept = "";
            }
            try
            {
                Catg = myInventoryItem.CategoryName.Trim();
            }
            catch
            {
                Catg = "";
            }
            try
            {
                MSRP = cConvert.ToString(myInventoryItem.MSRP);
            }
            catch
            {
                MSRP = "";
            }

            try
            {
                VendAbvName = myInventoryItem.VendorAbvName.Trim();
            }
            catch
            {
                VendAbvName = "";
            }

            // The try covers a missing current user or company info; a null Motto itself is stored
            // as null.
            try
            {
                Motto = CommonUser.CurrentUser.CompanyInfo.Motto;
            }
            catch
            {
                Motto = "";
            }

            // Set to 1 here, but FindLabelSizeSingle replaces it with
            // LabelSettings.Default.LabelCount before anything prints.
            mNumCopies = 1;
            LoadLabelData();
            FindLabelSizeSingle();
        }
        /// <summary>
        /// Like the other CreateInvLabel but prints the caller's pBarcode instead of the SKU, and
        /// also guards Sku and Description. LoadLabelData still trims pBarcode and passes it to
        /// VerifyBarcode when it is then 12 characters long.
        /// </summary>
        public void CreateInvLabel(Inventory InvItem, string storename, string pBarcode)
        {
            Inventory myInventoryItem = InvItem;
            LabelData = new ArrayList();

            // Stored as given; LoadLabelData trims it, so pBarcode must be non-null.
            Barcode = pBarcode;
            try
            {
                ItemNumber = myInventoryItem.Sku.Trim();
            }
            catch
            {
                ItemNumber = "";
            }
            try
            {
                Desc = myInventoryItem.Description.Trim();
            }
            catch
            {
                Desc = "";
            }
            try
            {
                Desc2 = myInventoryItem.Description2.Trim();
            }
            catch
            {
                Desc2 = "";
            }
            try
            {
                Desc3 = myInventoryItem.Description3.Trim();
            }
            catch
            {
                Desc3 = "";
            }
            try
            {
                Desc4 = myInventoryItem.Description4.Trim();
            }
            catch
            {
                Desc4 = "";
            }
            Price = cConvert.ToString(myInventoryItem.Price);
            try
            {
                Size = myInventoryItem.Size.Trim();
            }
            catch
            {
                Size = "";
            }
            try
            {
                Attr = myInventoryItem.Attribute.Trim();
            }
            catch
            {
                Attr = "";
            }
            // Stored untrimmed; LoadLabelData turns a null into an empty string and trims it.
            StoreName = storename;
            try
            {
                Dept = myInventoryItem.DeptName.Trim();
            }
            catch
            {
                Dept = "";
            }
            try
            {
                Catg = myInventoryItem.CategoryName.Trim();
            }
            catch
            {
                Catg = "";
            }
            try
            {
                MSRP = cConvert.ToString(myInventoryItem.MSRP);
            }
            catch
            {
                MSRP = "";
            }

            try
            {
                VendAbvName = myInventoryItem.VendorAbvName.Trim();
            }
            catch
            {
                VendAbvName = "";
            }
            try
            {
                Motto = CommonUser.CurrentUser.CompanyInfo.Motto;
            }
            catch
            {
                Motto = "";
            }

            mNumCopies = 1;
            LoadLabelData();
            FindLabelSizeSingle();
        }

        /// <summary>
        /// Normalises the working fields and appends them to LabelData in the slot order given on
        /// that field. It only adds, so callers create a fresh LabelData first; every Create method
        /// here does so before calling it.
        /// </summary>
        private void LoadLabelData()
        {
            if (Size == null)
            {
                Size = "";
            }
            if (Attr == null)
            {
                Attr = "";
            }
            if (StoreName == null)
            {
                StoreName = "";
            }

            StoreName = StoreName.Trim();
            Barcode = Barcode.Trim();
            // Checked again after trimming, which also covers both CreateInvLabel paths that do no
            // earlier check; any value still 12 characters long goes to cBarcode.VerifyBarcode.
            if (Barcode.Length == 12)
            {
                Barcode = cBarcode.VerifyBarcode(Barcode);
            }
            // Desc is trimmed without a guard, so every caller must supply a non-null description.
            Desc = Desc.Trim();

            // A null Desc2 throws before Desc3 and Desc4 are trimmed; the exception is swallowed
            // and those values go into LabelData as they were, possibly null.
            try
            {
                Desc2 = Desc2.Trim();
                Desc3 = Desc3.Trim();
                Desc4 = Desc4.Trim();
            }
            catch
            {
            }

            if (Size == null) Size = "";
            Size = Size.Trim();

            if (Attr == null) Attr = "";
            Attr = Attr.Trim();

            // Dept, ItemNumber, Catg and VendAbvName are null-guarded here, so they reach the list
            // as trimmed strings; Price, Motto and MSRP are added as the caller set them.
            if (Dept == null) Dept = "";
            Dept = Dept.Trim();

            if (ItemNumber == null) ItemNumber = "";
            ItemNumber = ItemNumber.Trim();

            if (Catg == null) Catg = "";
            Catg = Catg.Trim();

            if (VendAbvName == null) VendAbvName = "";
            VendAbvName = VendAbvName.Trim();


            // This order fixes the slot numbers read by the Print methods; inserting or moving an
            // entry shifts every later index.
            LabelData.Add(StoreName);
            LabelData.Add(Barcode);
            LabelData.Add(Desc);
            LabelData.Add(Price);
            LabelData.Add(Size);
            LabelData.Add(Attr);
            LabelData.Add(Motto);
            LabelData.Add(Dept);
            LabelData.Add(ItemNumber);
            LabelData.Add(MSRP);
            LabelData.Add(Desc2);
            LabelData.Add(Desc3);
            LabelData.Add(Desc4);
            LabelData.Add(VendAbvName);
            LabelData.Add(Catg);
        }

        /// <summary>
        /// Shows the layout dialog, reads LabelSettings.Default.LabelCount after it closes, and
        /// calls the Print method for the chosen layout. The first matching branch wins, so a
        /// settings string equal to an earlier literal is handled by the earlier branch. A name
        /// that matches nothing prints nothing.
        /// </summary>
        private void FindLabelSizeSingle()
        {
            string mySize = xLabelPrintDialog.ShowForm();
            mNumCopies = cConvert.ToInt16(LabelSettings.Default.LabelCount);
            // The == comparisons are ordinal, so case and spacing in the dialog's result must
            // match exactly.
            if (mySize == "1.25W x 1.00L")
            {
                PrintLabels();
            }
            else if (mySize == "2-1/2W x 1-1/4L")
            {
                PrintLabels2();
            }
            else if (mySize == LabelSettings.Default.Size2_25x1_25 )
            {
                PrintLabels2();
            }
            else if (mySize == "1.2W x 0.85L")
            {
                PrintLabels3();
            }
            else if (mySize == LabelSettings.Default.Size1_19x1_00_2Across)
            {
                PrintLabels1_19x1_00_2Across();
            }
            else if (mySize == LabelSettings.Default.Size2_25x1_37)
            {
                PrintLabel2_25x1_37();
            }
            else if (mySize == LabelSettings.Default.Size2_20x0_50)
            {
                // The two Size2_20x0_50 entries share one layout and differ only in the
                // showBarcode flag.
                PrintLabel2_20x0_50(true);
            }
            else if (mySize == LabelSettings.Default.Size2_20x0_50noBarcode)
            {
                PrintLabel2_20x0_50(false);
            }
            else if (mySize == LabelSettings.Default.Size2_20x0_50LargeFont)
            {
                // This layout is built into the program as a byte[] resource rather than read from
                // disk.
                PrintLabelsFactory(Properties.Resources.Label_2_20x0_50LargeFont);
            }
            else if (mySize.EndsWith(".repx"))
            {
                // Any other name ending in .repx is a report file in the Label subfolder of
                // cCustomReport.GetFolderPath(). For example Shelf.repx resolves to that folder
                // followed by Label\Shelf.repx, so the folder path is expected to end with a
                // separator.
                string Path = cCustomReport.GetFolderPath() + @"Label\" + mySize;
                PrintLabelsCustom(Path);
            }
        }

        /// <summary>
        /// Same routing as the dialog version, but the layout name comes from the preference and no
        /// dialog is shown; most of these overloads print to pLabel.PrinterName.
        /// </summary>
        private void FindLabelSizeSingle(cLabelPref pLabel)
        {
            string mySize = pLabel.LabelName;
            if (mySize == "1.25W x 1.00L")
            {
                PrintLabels(pLabel);
            }
            else if (mySize == "2-1/2W x 1-1/4L")
            {
                PrintLabels2(pLabel);
            }
            else if (mySize == LabelSettings.Default.Size2_25x1_25)
            {
                PrintLabels2(pLabel);
            }
            else if (mySize == "1.2W x 0.85L")
            {
                PrintLabels3(pLabel);
            }
            else if (mySize == LabelSettings.Default.Size1_19x1_00_2Across)
            {
                PrintLabels1_19x1_00_2Across(pLabel);
            }
            else if (mySize == LabelSettings.Default.Size2_25x1_37)
            {
                PrintLabel2_25x1_37(pLabel);
            }
            else if (mySize == LabelSettings.Default.Size2_20x0_50)
            {
                PrintLabel2_20x0_50(pLabel, true);
            }
            else if (mySize == LabelSettings.Default.Size2_20x0_50noBarcode)
            {
                PrintLabel2_20x0_50(pLabel, false);
            }
            else if (mySize == LabelSettings.Default.Size2_20x0_50LargeFont)
            {
                PrintLabelsFactory(Properties.Resources.Label_2_20x0_50LargeFont, pLabel);
            }
            else if (mySize.EndsWith(".repx"))
            {
                string Path = cCustomReport.GetFolderPath() + @"Label\" + mySize;
                PrintLabelsCustom(Path, pLabel);
            }
        }

        /// <summary>
        /// Group routing for CreateMultiLabelsAlt: the layout comes from pLabel, the group's first
        /// entry, and the whole pLabelList goes to the matching Print overload. PrintLabels and
        /// PrintLabels1_19x1_00_2Across merge the group into one job; the others send one job per
        /// entry.
        /// </summary>
        private void FindLabelSizeSingle(cLabelPref pLabel, List<cLabelPref> pLabelList)
        {
            string mySize = pLabel.LabelName;
            if (mySize == "1.25W x 1.00L")
            {
                PrintLabels(pLabel, pLabelList);
            }
            else if (mySize == "2-1/2W x 1-1/4L")
            {
                PrintLabels2(pLabel, pLabelList );
            }
            else if (mySize == LabelSettings.Default.Size2_25x1_25)
            {
                PrintLabels2(pLabel, pLabelList);
            }
            else if (mySize == "1.2W x 0.85L")
            {
                PrintLabels3(pLabel, pLabelList);
            }
            else if (mySize == LabelSettings.Default.Size1_19x1_00_2Across)
            {
                PrintLabels1_19x1_00_2Across(pLabel, pLabelList);
            }
            else if (mySize == LabelSettings.Default.Size2_25x1_37)
            {
                PrintLabel2_25x1_37(pLabel, pLabelList);
            }
            else if (mySize == LabelSettings.Default.Size2_20x0_50)
            {
                PrintLabel2_20x0_50(pLabel, true, pLabelList);
            }
            else if (mySize == LabelSettings.Default.Size2_20x0_50noBarcode)
            {
                PrintLabel2_20x0_50(pLabel, false, pLabelList);
            }
            else if (mySize == LabelSettings.Default.Size2_20x0_50LargeFont)
            {
                PrintLabelsFactory(Properties.Resources.Label_2_20x0_50LargeFont, pLabel, pLabelList);
            }
            else if (mySize.EndsWith(".repx"))
            {
                string Path = cCustomReport.GetFolderPath() + @"Label\" + mySize;
                PrintLabelsCustom(Path, pLabel, pLabelList);
            }
        }

        /// <summary>
        /// Batch routing for LabelList. Unlike FindLabelSizeSingle it does not copy LabelCount into
        /// mNumCopies, because here each copy is already a separate entry in LabelList.
        /// </summary>
        private void FindLabelSizeMulti()
        {
            string mySize = xLabelPrintDialog.ShowForm();
            if (mySize == "1.25W x 1.00L")
            {
                PrintMultiLabels();
            }
            else if (mySize == "2-1/2W x 1-1/4L")
            {
                PrintMultiLabels2();
            }
            else if (mySize == LabelSettings.Default.Size2_25x1_25)
            {
                PrintMultiLabels2();
            }
            else if (mySize == "1.2W x 0.85L")
            {
                PrintMultiLabels3();
            }
            else if (mySize == LabelSettings.Default.Size1_19x1_00_2Across)
            {
                PrintMultiLabels1_19x1_00_2Across();
            }
            else if (mySize == LabelSettings.Default.Size2_25x1_37)
            {
                PrintMultiLabel2_25x1_37();
            }
            else if (mySize == LabelSettings.Default.Size2_20x0_50)
            {
                PrintMultiLabel2_20x0_50(true);
            }
            else if (mySize == LabelSettings.Default.Size2_20x0_50noBarcode)
            {
                PrintMultiLabel2_20x0_50(false);
            }
            else if (mySize == LabelSettings.Default.Size2_20x0_50LargeFont)
            {
                PrintMultiLabelsFactory(Properties.Resources.Label_2_20x0_50LargeFont);
            }
            else if (mySize.EndsWith(".repx"))
            {
                string Path = cCustomReport.GetFolderPath() + @"Label\" + mySize;
                // Custom .repx batches bind LabelList directly as the report's data source.
                PrintMultiLabelsCustom(Path);
            }
        }

        /// <summary>
        /// Prints LabelData through the XtraLabelSq layout to LabelSettings.Default.LabelPrinter,
        /// with the copy count set by the StartPrint handler. Any exception is swallowed and
        /// replaced by a generic message box.
        /// </summary>
        private void PrintLabels()
        {
            try
            {
                PrintingSystem printSystem = new PrintingSystem();
                printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);

                XtraLabelSq xrLabel = new XtraLabelSq();
                xrLabel.ConfigureDataBindings(LabelData);
                // This is the handler that sets the copy count, since it is attached to the
                // PrintingSystem the report prints with.
                xrLabel.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                // Keeps the job from stopping on the DevExpress margins warning.
                xrLabel.ShowPrintMarginsWarning = false;
                // Sends straight to the named printer with no preview window.
                xrLabel.Print(LabelSettings.Default.LabelPrinter);
                xrLabel.Dispose();
            }
            catch
            {
                string message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// Preference version: LabelCount is set from pLabel.Quantity so the StartPrint handler
        /// prints that many copies of one label; for example Quantity 4 gives Copies 4.
        /// </summary>
        private void PrintLabels(cLabelPref pLabel)
        {
            try
            {
                PrintingSystem printSystem = new PrintingSystem();
                printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                LabelSettings.Default.LabelCount = cConvert.ToInt16(pLabel.Quantity);
                XtraLabelSq xrLabel = new XtraLabelSq();
                xrLabel.ConfigureDataBindings(pLabel);
                xrLabel.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                xrLabel.ShowPrintMarginsWarning = false;
                xrLabel.Print(pLabel.PrinterName);
                xrLabel.Dispose();
            }
            catch
            {
                string message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// Merges a whole printer group into one XtraLabelSq job. Each preference is copied
        /// Quantity times into a local list, then LabelCount is set to 1 so the printer does not
        /// multiply the rows again. Example: quantities 2 and 3 give five rows and one copy.
        /// </summary>
        private void PrintLabels(cLabelPref pLabel, List<cLabelPref> pLabelList)
        {
            try
            {
                ArrayList LabelData = new ArrayList();
                foreach (cLabelPref ctrll in pLabelList)
                {
                    int NumCopies = ctrll.Quantity;
                    for (int i = 0; i < NumCopies; i++)
                    {
                        // A fresh cLabelPref per copy, filled field by field; printer and quantity
                        // are not carried over because the job goes to pLabel.PrinterName.
                        cLabelPref tmp = new cLabelPref();
                        tmp.StoreName = ctrll.StoreName;
                        tmp.Barcode = ctrll.Barcode;
                        tmp.Description = ctrll.Description;
                        tmp.Price = ctrll.Price;
                        tmp.Size = ctrll.Size;
                        tmp.Attribute = ctrll.Attribute;
                        tmp.Motto = ctrll.Motto;
                        tmp.Department = ctrll.Department;
                        tmp.ItemNumber = ctrll.ItemNumber;
                        tmp.MSRP = ctrll.MSRP;
                        tmp.Description2 = ctrll.Description2;
                        tmp.Description3 = ctrll.Description3;
                        tmp.Description4 = ctrll.Description4;
                        tmp.VendorAbvName = ctrll.VendorAbvName;
                        tmp.Category = ctrll.Category;

                        LabelData.Add(tmp);
                    }
                }
                mNumCopies = 1;
                // Left at 1 after the job, so later code that reads LabelCount sees 1 until
                // something sets it again.
                LabelSettings.Default.LabelCount = 1;

                PrintingSystem printSystem = new PrintingSystem();
                printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);

                XtraLabelSq xrLabel = new XtraLabelSq();
                xrLabel.ConfigureMultiLabels(LabelData);
                xrLabel.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                xrLabel.ShowPrintMarginsWarning = false;
                xrLabel.Print(pLabel.PrinterName);
                xrLabel.Dispose();

            }
            catch
            {
                string message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// Prints the batch LabelList through XtraLabelSq to LabelSettings.Default.LabelPrinter.
        /// Repetition comes from the repeated entries in LabelList, and no StartPrint handler is
        /// attached to the report's PrintingSystem here.
        /// </summary>
        private void PrintMultiLabels()
        {
            try
            {
                PrintingSystem printSystem = new PrintingSystem();
                printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                XtraLabelSq xrLabel = new XtraLabelSq();
                xrLabel.ConfigureMultiLabels(LabelList);
                xrLabel.ShowPrintMarginsWarning = false;
                xrLabel.Print(LabelSettings.Default.LabelPrinter);
                xrLabel.Dispose();
            }
            catch
            {
                string message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// Single-label print on the XtraLabel2_25x1_25 layout, used for both the literal 2-1/2W x
        /// 1-1/4L name and LabelSettings.Default.Size2_25x1_25.
        /// </summary>
        private void PrintLabels2()
        {
            try
            {
                PrintingSystem printSystem = new PrintingSystem();
                printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                XtraLabel2_25x1_25 xrLabel = new XtraLabel2_25x1_25();
                xrLabel.ConfigureDataBindings(LabelData);
                xrLabel.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                xrLabel.ShowPrintMarginsWarning = false;
                xrLabel.Print(LabelSettings.Default.LabelPrinter);
                xrLabel.Dispose();
            }
            catch (Exception ex )
            {
                // The detailed exception text goes to the trace only when
                // Settings.DebugSettings.Default.Reports is true; the user sees the short message
                // in every case.
                string message = "Exception printing Label(s). " + "Message: " + ex.Message;
                IdeaBlade.Util.TraceFns.WriteLineIf(Settings.DebugSettings.Default.Reports, message);

                message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// Prints pLabel on XtraLabel2_25x1_25 to its own printer, with LabelCount set from
        /// pLabel.Quantity so the handler prints that many copies.
        /// </summary>
        private void PrintLabels2(cLabelPref pLabel)
        {
            try
            {
                PrintingSystem printSystem = new PrintingSystem();
                printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                LabelSettings.Default.LabelCount = cConvert.ToInt16(pLabel.Quantity);
                XtraLabel2_25x1_25 xrLabel = new XtraLabel2_25x1_25();
                xrLabel.ConfigureDataBindings(pLabel);
                xrLabel.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                xrLabel.ShowPrintMarginsWarning = false;
                xrLabel.Print(pLabel.PrinterName);
                xrLabel.Dispose();
            }
            catch
            {
                string message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// One job per entry in the printer group, each with its own Quantity as the copy count and
        /// its own PrinterName. A single try covers the loop, so a failure stops the entries after
        /// it.
        /// </summary>
        private void PrintLabels2(cLabelPref pLabel, List<cLabelPref> pLabelList)
        {
            try
            {
                foreach (cLabelPref ctrll in pLabelList) 
                {

                    PrintingSystem printSystem = new PrintingSystem();
                    printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                    LabelSettings.Default.LabelCount = cConvert.ToInt16(ctrll.Quantity);
                    XtraLabel2_25x1_25 xrLabel = new XtraLabel2_25x1_25();
                    xrLabel.ConfigureDataBindings(ctrll);
                    xrLabel.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                    xrLabel.ShowPrintMarginsWarning = false;
                    xrLabel.Print(ctrll.PrinterName);
                    xrLabel.Dispose();
                }
            }
            catch
            {
                string message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// Single-label print on the xLabel1_2x0_85 layout chosen by the 1.2W x 0.85L name, using
        /// the dialog's LabelCount as the copy count.
        /// </summary>
        private void PrintLabels3()
        {
            try
            {
                PrintingSystem printSystem = new PrintingSystem();
                printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                xLabel1_2x0_85 xrLabel = new xLabel1_2x0_85();
                xrLabel.ConfigureDataBindings(LabelData);
                xrLabel.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                xrLabel.ShowPrintMarginsWarning = false;
                xrLabel.Print(LabelSettings.Default.LabelPrinter);
                xrLabel.Dispose();
            }
            catch
            {
                string message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// Preference version for xLabel1_2x0_85: Quantity becomes LabelCount and then the printer
        /// copy count.
        /// </summary>
        private void PrintLabels3(cLabelPref pLabel)
        {
            try
            {
                PrintingSystem printSystem = new PrintingSystem();
                printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                LabelSettings.Default.LabelCount = cConvert.ToInt16(pLabel.Quantity);
                xLabel1_2x0_85 xrLabel = new xLabel1_2x0_85();
                xrLabel.ConfigureDataBindings(pLabel);
                xrLabel.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                xrLabel.ShowPrintMarginsWarning = false;
                xrLabel.Print(pLabel.PrinterName);
                xrLabel.Dispose();
            }
            catch
            {
                string message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// Per-entry jobs on xLabel1_2x0_85; LabelCount is rewritten before each job so every entry
        /// prints its own Quantity.
        /// </summary>
        private void PrintLabels3(cLabelPref pLabel, List<cLabelPref> pLabelList)
        {
            try
            {
                foreach (cLabelPref ctrll in pLabelList) 
                {
                    PrintingSystem printSystem = new PrintingSystem();
                    printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                    LabelSettings.Default.LabelCount = cConvert.ToInt16(ctrll.Quantity);
                    xLabel1_2x0_85 xrLabel = new xLabel1_2x0_85();
                    xrLabel.ConfigureDataBindings(ctrll);
                    xrLabel.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                    xrLabel.ShowPrintMarginsWarning = false;
                    xrLabel.Print(ctrll.PrinterName);
                    xrLabel.Dispose();
                }
            }
            catch
            {
                string message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// Builds LabelCount separate rows from the fifteen LabelData slots and prints them as one
        /// job with one printer copy, so copies become data rows for ConfigureDataBindingsAlt.
        /// Example: LabelCount 6 gives six rows and Copies 1.
        /// </summary>
        private void PrintLabels1_19x1_00_2Across()
        {
            try
            {
                ArrayList LabelData = new ArrayList();
                // The local LabelData hides the field of the same name, so the field is read
                // through this.LabelData below.
                for(int i = 0; i < LabelSettings.Default.LabelCount; i++)
                {
                    cLabelPref tmp = new cLabelPref();
                    tmp.StoreName       = (string)this.LabelData[0];
                    tmp.Barcode         = (string)this.LabelData[1];
                    tmp.Description     = (string)this.LabelData[2];
                    tmp.Price           = (string)this.LabelData[3];
                    tmp.Size            = (string)this.LabelData[4];
                    tmp.Attribute       = (string)this.LabelData[5];
                    tmp.Motto           = (string)this.LabelData[6];
                    tmp.Department      = (string)this.LabelData[7];
                    tmp.ItemNumber      = (string)this.LabelData[8];
                    tmp.MSRP            = (string)this.LabelData[9];
                    tmp.Description2    = (string)this.LabelData[10];
                    tmp.Description3    = (string)this.LabelData[11];
                    tmp.Description4    = (string)this.LabelData[12];
                    tmp.VendorAbvName   = (string)this.LabelData[13];
					tmp.Category        = (string)this.LabelData[14];
                    LabelData.Add(tmp);
                }
                // Reset to 1 after the rows are built, because the StartPrint handler would
                // otherwise multiply the rows by the count again.
                mNumCopies = 1;
                LabelSettings.Default.LabelCount = 1;

                PrintingSystem printSystem = new PrintingSystem();
                printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                xLabel1_19x1_00_2Across xrLabel = new xLabel1_19x1_00_2Across();
                xrLabel.ConfigureDataBindingsAlt(LabelData);
                xrLabel.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                xrLabel.ShowPrintMarginsWarning = false;
                xrLabel.Print(LabelSettings.Default.LabelPrinter);
                xrLabel.Dispose();
            }
            catch
            {
                string message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// Preference version: repeats pLabel LabelSettings.Default.LabelCount times, a value
        /// CreateMultiLabels sets to pLabel.Quantity before this call, then prints one printer copy
        /// to pLabel.PrinterName.
        /// </summary>
        private void PrintLabels1_19x1_00_2Across(cLabelPref pLabel)
        {
            try
            {
                ArrayList LabelData = new ArrayList();
                for(int i = 0; i < LabelSettings.Default.LabelCount; i++)
                {
                    cLabelPref tmp = new cLabelPref();
                    tmp.StoreName       = pLabel.StoreName;
                    tmp.Barcode         = pLabel.Barcode;
                    tmp.Description     = pLabel.Description;
                    tmp.Price           = pLabel.Price;
                    tmp.Size            = pLabel.Size;
                    tmp.Attribute       = pLabel.Attribute;
                    tmp.Motto           = pLabel.Motto;
                    tmp.Department      = pLabel.Department;
                    tmp.ItemNumber      = pLabel.ItemNumber;
                    tmp.MSRP            = pLabel.MSRP;
                    tmp.Description2    = pLabel.Description2;
                    tmp.Description3    = pLabel.Description3;
                    tmp.Description4    = pLabel.Description4;
                    tmp.VendorAbvName   = pLabel.VendorAbvName;
					tmp.Category        = pLabel.Category;
                    LabelData.Add(tmp);
                }
                mNumCopies = 1;
                LabelSettings.Default.LabelCount = 1;

                PrintingSystem printSystem = new PrintingSystem();
                printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                xLabel1_19x1_00_2Across xrLabel = new xLabel1_19x1_00_2Across();
                xrLabel.ConfigureDataBindingsAlt(LabelData);
                xrLabel.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                xrLabel.ShowPrintMarginsWarning = false;
                xrLabel.Print(pLabel.PrinterName);
                xrLabel.Dispose();
            }
            catch
            {
                string message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// Group version: each entry adds Quantity rows to one shared job sent to pLabel's printer;
        /// quantities 1 and 4 give five rows.
        /// </summary>
        private void PrintLabels1_19x1_00_2Across(cLabelPref pLabel, List<cLabelPref> pLabelList)
        {
            try
            {
                ArrayList LabelData = new ArrayList();
                foreach (cLabelPref ctrll in pLabelList)
                {
                    int NumCopies = ctrll.Quantity;
                    for (int i = 0; i < NumCopies; i++)
                    {
                        cLabelPref tmp = new cLabelPref();
                        tmp.StoreName       = ctrll.StoreName;
                        tmp.Barcode         = ctrll.Barcode;
                        tmp.Description     = ctrll.Description;
                        tmp.Price           = ctrll.Price;
                        tmp.Size            = ctrll.Size;
                        tmp.Attribute       = ctrll.Attribute;
                        tmp.Motto           = ctrll.Motto;
                        tmp.Department      = ctrll.Department;
                        tmp.ItemNumber      = ctrll.ItemNumber;
                        tmp.MSRP            = ctrll.MSRP;
                        tmp.Description2    = ctrll.Description2;
                        tmp.Description3    = ctrll.Description3;
                        tmp.Description4    = ctrll.Description4;
                        tmp.VendorAbvName   = ctrll.VendorAbvName;
					    tmp.Category        = ctrll.Category;
                        LabelData.Add(tmp);
                    }
                }
                mNumCopies = 1;
                LabelSettings.Default.LabelCount = 1;

                PrintingSystem printSystem = new PrintingSystem();
                printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                xLabel1_19x1_00_2Across xrLabel = new xLabel1_19x1_00_2Across();
                xrLabel.ConfigureDataBindingsAlt(LabelData);
                xrLabel.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                xrLabel.ShowPrintMarginsWarning = false;
                xrLabel.Print(pLabel.PrinterName);
                xrLabel.Dispose();
            }
            catch
            {
                string message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// Single-label print on xrLabel2_25x1_37; this layout turns off both the PrintingSystem's
        /// margins warning and the report's own.
        /// </summary>
        private void PrintLabel2_25x1_37()
        {
            try
            {
                PrintingSystem printSystem = new PrintingSystem();
                printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                xrLabel2_25x1_37 xrLabel = new xrLabel2_25x1_37();
                xrLabel.ConfigureDataBindings(LabelData);
                xrLabel.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                xrLabel.PrintingSystem.ShowMarginsWarning = false;
                xrLabel.ShowPrintMarginsWarning = false;
                xrLabel.Print(LabelSettings.Default.LabelPrinter);
                xrLabel.Dispose();
            }
            catch
            {
                string message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// Preference version: Quantity becomes the copy count through LabelCount, and the job goes
        /// to pLabel.PrinterName.
        /// </summary>
        private void PrintLabel2_25x1_37(cLabelPref pLabel)
        {
            try
            {
                PrintingSystem printSystem = new PrintingSystem();
                printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                LabelSettings.Default.LabelCount = cConvert.ToInt16(pLabel.Quantity);
                xrLabel2_25x1_37 xrLabel = new xrLabel2_25x1_37();
                xrLabel.ConfigureDataBindings(pLabel);
                xrLabel.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                xrLabel.PrintingSystem.ShowMarginsWarning = false;
                xrLabel.ShowPrintMarginsWarning = false;
                xrLabel.Print(pLabel.PrinterName);
                xrLabel.Dispose();
            }
            catch
            {
                string message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// One job per group entry on xrLabel2_25x1_37, each with its own Quantity and printer; one
        /// try covers the loop.
        /// </summary>
        private void PrintLabel2_25x1_37(cLabelPref pLabel, List<cLabelPref> pLabelList)
        {
            try
            {
                foreach (cLabelPref ctrll in pLabelList)
                {
                    PrintingSystem printSystem = new PrintingSystem();
                    printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                    LabelSettings.Default.LabelCount = cConvert.ToInt16(ctrll.Quantity);
                    xrLabel2_25x1_37 xrLabel = new xrLabel2_25x1_37();
                    xrLabel.ConfigureDataBindings(ctrll);
                    xrLabel.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                    xrLabel.PrintingSystem.ShowMarginsWarning = false;
                    xrLabel.ShowPrintMarginsWarning = false;
                    xrLabel.Print(ctrll.PrinterName);
                    xrLabel.Dispose();
                }
            }
            catch
            {
                string message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// Single-label print on xrLabel2_20x0_50; showBarcode goes to ConfigureDataBindings and is
        /// true for Size2_20x0_50 and false for Size2_20x0_50noBarcode.
        /// </summary>
        private void PrintLabel2_20x0_50(bool showBarcode)
        {
            try
            {
                PrintingSystem printSystem = new PrintingSystem();
                printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                xrLabel2_20x0_50 xrLabel = new xrLabel2_20x0_50();
                xrLabel.ConfigureDataBindings(LabelData, showBarcode);
                xrLabel.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                xrLabel.PrintingSystem.ShowMarginsWarning = false;
                xrLabel.ShowPrintMarginsWarning = false;
                xrLabel.Print(LabelSettings.Default.LabelPrinter);
                xrLabel.Dispose();
            }
            catch
            {
                string message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// Preference version: Quantity becomes the copy count, and the barcode flag is passed
        /// through unchanged.
        /// </summary>
        private void PrintLabel2_20x0_50(cLabelPref pLabel, bool showBarcode)
        {
            try
            {
                PrintingSystem printSystem = new PrintingSystem();
                printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                LabelSettings.Default.LabelCount = cConvert.ToInt16(pLabel.Quantity);
                xrLabel2_20x0_50 xrLabel = new xrLabel2_20x0_50();
                xrLabel.ConfigureDataBindings(pLabel, showBarcode);
                xrLabel.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                xrLabel.PrintingSystem.ShowMarginsWarning = false;
                xrLabel.ShowPrintMarginsWarning = false;
                xrLabel.Print(pLabel.PrinterName);
                xrLabel.Dispose();
            }
            catch
            {
                string message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// Per-entry jobs; every entry in the group shares the same showBarcode value chosen from
        /// the first entry's LabelName.
        /// </summary>
        private void PrintLabel2_20x0_50(cLabelPref pLabel, bool showBarcode, List<cLabelPref> pLabelList)
        {
            try
            {
                foreach (cLabelPref ctrll in pLabelList)
                {
                    PrintingSystem printSystem = new PrintingSystem();
                    printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                    LabelSettings.Default.LabelCount = cConvert.ToInt16(ctrll.Quantity);
                    xrLabel2_20x0_50 xrLabel = new xrLabel2_20x0_50();
                    xrLabel.ConfigureDataBindings(ctrll, showBarcode);
                    xrLabel.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                    xrLabel.PrintingSystem.ShowMarginsWarning = false;
                    xrLabel.ShowPrintMarginsWarning = false;
                    xrLabel.Print(ctrll.PrinterName);
                    xrLabel.Dispose();
                }
            }
            catch
            {
                string message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// Batch print on XtraLabel2_25x1_25 to LabelSettings.Default.LabelPrinter; repetition
        /// comes from the LabelList entries.
        /// </summary>
        private void PrintMultiLabels2()
        {
            try
            {
                PrintingSystem printSystem = new PrintingSystem();
                printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                XtraLabel2_25x1_25 xrLabel = new XtraLabel2_25x1_25();
                xrLabel.ConfigureMultiLabels(LabelList);
                xrLabel.ShowPrintMarginsWarning = false;
                xrLabel.Print(LabelSettings.Default.LabelPrinter);
                xrLabel.Dispose();
            }
            catch
            {
                string message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// Batch print on xLabel1_2x0_85; each copy is a separate entry in LabelList.
        /// </summary>
        private void PrintMultiLabels3()
        {
            try
            {
                PrintingSystem printSystem = new PrintingSystem();
                printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                xLabel1_2x0_85 xrLabel = new xLabel1_2x0_85();
                xrLabel.ConfigureMultiLabels(LabelList);
                xrLabel.ShowPrintMarginsWarning = false;
                xrLabel.Print(LabelSettings.Default.LabelPrinter);
                xrLabel.Dispose();
            }
            catch
            {
                string message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// Batch print on xLabel1_19x1_00_2Across, fed by ConfigureMultiLabels rather than the Alt
        /// binding used by the single-label paths.
        /// </summary>
        private void PrintMultiLabels1_19x1_00_2Across()
        {
            try
            {
                PrintingSystem printSystem = new PrintingSystem();
                printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                xLabel1_19x1_00_2Across xrLabel = new xLabel1_19x1_00_2Across();
                xrLabel.ConfigureMultiLabels(LabelList);
                xrLabel.ShowPrintMarginsWarning = false;
                xrLabel.Print(LabelSettings.Default.LabelPrinter);
                xrLabel.Dispose();
            }
            catch
            {
                string message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// Batch print on xrLabel2_25x1_37, with both margins warnings turned off as in the
        /// single-label version.
        /// </summary>
        private void PrintMultiLabel2_25x1_37()
        {
            try
            {
                PrintingSystem printSystem = new PrintingSystem();
                printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                xrLabel2_25x1_37 xrLabel = new xrLabel2_25x1_37();
                xrLabel.ConfigureMultiLabels(LabelList);
                xrLabel.PrintingSystem.ShowMarginsWarning = false;
                xrLabel.ShowPrintMarginsWarning = false;
                xrLabel.Print(LabelSettings.Default.LabelPrinter);
                xrLabel.Dispose();
            }
            catch
            {
                string message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }

        /// <summary>
        /// Batch print on xrLabel2_20x0_50; showBarcode applies to every row in LabelList.
        /// </summary>
        private void PrintMultiLabel2_20x0_50(bool showBarcode)
        {
            try
            {
                PrintingSystem printSystem = new PrintingSystem();
                printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                xrLabel2_20x0_50 xrLabel = new xrLabel2_20x0_50();
                xrLabel.ConfigureMultiLabels(LabelList, showBarcode);
                xrLabel.PrintingSystem.ShowMarginsWarning = false;
                xrLabel.ShowPrintMarginsWarning = false;
                xrLabel.Print(LabelSettings.Default.LabelPrinter);
                xrLabel.Dispose();
            }
            catch
            {
                string message = "Error printing Labels";
                XtraMessageBox.Show(message);
            }
        }
        
        /// <summary>
        /// Loads the layout from an embedded byte[] and binds it to a BindableList holding
        /// mNumCopies references to one cLabelData built from the LabelData slots. No StartPrint
        /// handler is attached to this report, so the row count decides how many labels come out.
        /// Example: LabelCount 3 after the dialog gives three rows.
        /// </summary>
        private void PrintLabelsFactory(byte[] reportFile)
        {
            try
            {
                Stream stream = new MemoryStream(reportFile);
                XtraReport report = DevExpress.XtraReports.UI.XtraReport.FromStream(stream, true);
                BindableList<cLabelData> LabelList = new BindableList<cLabelData>();
                cLabelData tmp = new cLabelData();
                // The casts follow the slot order set by LoadLabelData; a non-string value in a
                // slot throws InvalidCastException and ends in the catch below.
                tmp.StoreName     = (string)LabelData[0];
                tmp.Barcode       = (string)LabelData[1];
                tmp.Description   = (string)LabelData[2];
                tmp.Price         = (string)LabelData[3];
                tmp.Size          = (string)LabelData[4];
                tmp.Attribute     = (string)LabelData[5];
                tmp.Motto         = (string)LabelData[6];
                tmp.Department    = (string)LabelData[7];
                tmp.ItemNumber    = (string)LabelData[8];
                tmp.MSRP          = (string)LabelData[9];
                try
                {
                    tmp.Description2  = (string)LabelData[10];
                    tmp.Description3  = (string)LabelData[11];
                    tmp.Description4  = (string)LabelData[12];

                }
                catch { }
                tmp.VendorAbvName = (string)LabelData[13];
                tmp.Category      = (string)LabelData[14];

                // mNumCopies was set from LabelSettings.Default.LabelCount in FindLabelSizeSingle,
                // so this is the count read after the dialog.
                for (int i = 0; i < mNumCopies; i++)
                {
                    LabelList.Add(tmp);
                }

                report.DataSource = LabelList;

                report.ShowPrintMarginsWarning = false;
                report.Print(LabelSettings.Default.LabelPrinter);
                report.Dispose();
            }
            catch (Exception ex)
            {               
                // The user sees the barcode from slot 1; the exception message and stack trace are
                // written to the trace with its condition fixed to true.
                string message = "Error printing Labels for barcode: " + cConvert.ToString(LabelData[1]);
                XtraMessageBox.Show(message);
                message += @"-------------" + "Message: " + ex.Message + @"-------------" + "StackTrace: " + ex.StackTrace;
                IdeaBlade.Util.TraceFns.WriteLineIf(true , message);
            }
        }

        /// <summary>
        /// Preference version of the embedded-layout print. Rows come from pLabel, repeated
        /// LabelCount times, a value CreateMultiLabels sets to pLabel.Quantity; the job is sent to
        /// LabelSettings.Default.LabelPrinter.
        /// </summary>
        private void PrintLabelsFactory(byte[] reportFile, cLabelPref pLabel)
        {
            try
            {
                Stream stream = new MemoryStream(reportFile);
                XtraReport report = DevExpress.XtraReports.UI.XtraReport.FromStream(stream, true);
                BindableList<cLabelData> LabelList = new BindableList<cLabelData>();
                cLabelData tmp = new cLabelData();

                tmp.StoreName = pLabel.StoreName;
                tmp.Barcode   = pLabel.Barcode;
                tmp.ItemNumber= pLabel.ItemNumber;
                // Description, Description2 and Description4 are trimmed without a guard and must
                // be non-null; only Description3 falls back to an empty string.
                tmp.Description  = pLabel.Description.Trim();
                tmp.Description2 = pLabel.Description2.Trim();
                tmp.Description3 = (pLabel.Description3 ?? "").Trim();
                tmp.Description4 = pLabel.Description4.Trim();
                tmp.Price     = pLabel.Price;
                tmp.Size      = pLabel.Size;
                tmp.Attribute = pLabel.Attribute;
                tmp.Motto     = pLabel.Motto;
                tmp.Department= pLabel.Department;
                tmp.Category  = pLabel.Category;
                tmp.MSRP      = pLabel.MSRP;
                tmp.VendorAbvName = pLabel.VendorAbvName;
     

                for (int i = 0; i < LabelSettings.Default.LabelCount; i++)
                {
                    LabelList.Add(tmp);
                }

                report.DataSource = LabelList;

                report.ShowPrintMarginsWarning = false;
                report.Print(LabelSettings.Default.LabelPrinter);
                report.Dispose();
            }
            catch (Exception ex)
            {
                string message = "Error printing Labels for barcode: " + pLabel.Barcode;
                XtraMessageBox.Show(message);
                message += @"-------------" + "Message: " + ex.Message + @"-------------" + "StackTrace: " + ex.StackTrace;
                IdeaBlade.Util.TraceFns.WriteLineIf(true, message);
            }
        }

        /// <summary>
        /// One embedded-layout job per preference. Each is repeated by its own quantity and goes
        /// to its own printer.
        /// </summary>
        private void PrintLabelsFactory(byte[] reportFile, cLabelPref pLabel, List<cLabelPref> pLabelList)
        {
            // The layout bytes are loaded into a new report for each entry, and one try covers the
            // loop, so an exception stops the remaining entries and the message names pLabel's
            // barcode, the group's first entry.
            try
            {
                foreach (cLabelPref ctrll in pLabelList)
                {

                    Stream stream = new MemoryStream(reportFile);
                    XtraReport report = DevExpress.XtraReports.UI.XtraReport.FromStream(stream, true);
                    BindableList<cLabelData> LabelList = new BindableList<cLabelData>();
                    cLabelData tmp = new cLabelData();

                    tmp.StoreName = ctrll.StoreName;
                    tmp.Barcode = ctrll.Barcode;
                    tmp.ItemNumber = ctrll.ItemNumber;
                    // As in the single-preference version, only Description3 is protected against
                    // null before trimming.
                    tmp.Description = ctrll.Description.Trim();
                    tmp.Description2 = ctrll.Description2.Trim();
                    tmp.Description3 = (ctrll.Description3 ?? "").Trim();
                    tmp.Description4 = ctrll.Description4.Trim();
                    tmp.Price = ctrll.Price;
                    tmp.Size = ctrll.Size;
                    tmp.Attribute = ctrll.Attribute;
                    tmp.Motto = ctrll.Motto;
                    tmp.Department = ctrll.Department;
                    tmp.Category = ctrll.Category;
                    tmp.MSRP = ctrll.MSRP;
                    tmp.VendorAbvName = ctrll.VendorAbvName;


                    // Repetition uses ctrll.Quantity directly; LabelSettings.Default.LabelCount is
                    // neither read nor changed on this path.
                    for (int i = 0; i < ctrll.Quantity; i++)
                    {
                        LabelList.Add(tmp);
                    }

                    report.DataSource = LabelList;

                    report.ShowPrintMarginsWarning = false;
                    report.Print(ctrll.PrinterName);
                    report.Dispose();
                }
            }
            catch (Exception ex)
            {
                string message = "Error printing Labels for barcode: " + pLabel.Barcode;
                XtraMessageBox.Show(message);
                message += @"-------------" + "Message: " + ex.Message + @"-------------" + "StackTrace: " + ex.StackTrace;
                IdeaBlade.Util.TraceFns.WriteLineIf(true, message);
            }
        }

         /// <summary>
         /// Same as the embedded-layout single print, but the layout is read from the .repx file at
         /// pathReport; any exception while loading or printing ends in the catch, which reports
         /// the barcode.
         /// </summary>
         private void PrintLabelsCustom(string pathReport)
        {
            try
            {
                PrintingSystem printSystem = new PrintingSystem();
                printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);

                XtraReport report = DevExpress.XtraReports.UI.XtraReport.FromFile(pathReport, true);
                BindableList<cLabelData> LabelList = new BindableList<cLabelData>();
                cLabelData tmp = new cLabelData();
                tmp.StoreName = (string)LabelData[0];
                tmp.Barcode = (string)LabelData[1];
                tmp.Description = (string)LabelData[2];
                tmp.Price = (string)LabelData[3];
                tmp.Size = (string)LabelData[4];
                tmp.Attribute = (string)LabelData[5];
                tmp.Motto = (string)LabelData[6];
                tmp.Department = (string)LabelData[7];
                tmp.ItemNumber = (string)LabelData[8];
                tmp.MSRP = (string)LabelData[9];
                try
                {
                    tmp.Description2 = (string)LabelData[10];
                    tmp.Description3 = (string)LabelData[11];
                    tmp.Description4 = (string)LabelData[12];

                }
                catch { }
                tmp.VendorAbvName = (string)LabelData[13];
                tmp.Category = (string)LabelData[14];

                // mNumCopies here is the LabelCount read after the dialog in FindLabelSizeSingle.
                for (int i = 0; i < mNumCopies; i++)
                {
                    LabelList.Add(tmp);
                }

                report.DataSource = LabelList;

                report.ShowPrintMarginsWarning = false;
                report.Print(LabelSettings.Default.LabelPrinter);
                report.Dispose();
            }
            catch (Exception ex)
            {     
                string message = "Error printing Labels for barcode: " + cConvert.ToString(LabelData[1]);
                XtraMessageBox.Show(message);
                message += @"-------------" + "Message: " + ex.Message + @"-------------" + "StackTrace: " + ex.StackTrace;
                IdeaBlade.Util.TraceFns.WriteLineIf(true, message);
            }
        }
        
        /// <summary>
        /// Preference version: LabelCount is set from pLabel.Quantity and used as the row count,
        /// and the job goes to pLabel.PrinterName.
        /// </summary>
        private void PrintLabelsCustom(string pathReport, cLabelPref pLabel)
        {
            try
            {
                PrintingSystem printSystem = new PrintingSystem();
                printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                LabelSettings.Default.LabelCount = cConvert.ToInt16(pLabel.Quantity);


                XtraReport report = DevExpress.XtraReports.UI.XtraReport.FromFile(pathReport, true);
                BindableList<cLabelData> LabelList = new BindableList<cLabelData>();
                cLabelData tmp = new cLabelData();

                tmp.StoreName = pLabel.StoreName;
                tmp.Barcode = pLabel.Barcode;
                tmp.ItemNumber = pLabel.ItemNumber;
                tmp.Description = pLabel.Description.Trim();
                tmp.Description2 = pLabel.Description2.Trim();
                tmp.Description3 = (pLabel.Description3 ?? "").Trim();
                tmp.Description4 = pLabel.Description4.Trim();
                tmp.Price = pLabel.Price;
                tmp.Size = pLabel.Size;
                tmp.Attribute = pLabel.Attribute;
                tmp.Motto = pLabel.Motto;
                tmp.Department = pLabel.Department;
                tmp.Category = pLabel.Category;
                tmp.MSRP = pLabel.MSRP;
                tmp.VendorAbvName = pLabel.VendorAbvName;


                for (int i = 0; i < LabelSettings.Default.LabelCount; i++)
                {
                    LabelList.Add(tmp);
                }

                report.DataSource = LabelList;

                report.ShowPrintMarginsWarning = false;
                report.Print(pLabel.PrinterName);
                report.Dispose();
            }
            catch (Exception ex)
            {
                string message = "Error printing Labels for barcode: " + pLabel.Barcode ;
                XtraMessageBox.Show(message);
                message += @"-------------" + "Message: " + ex.Message + @"-------------" + "StackTrace: " + ex.StackTrace;
                IdeaBlade.Util.TraceFns.WriteLineIf(true, message);
            }
        }

        /// <summary>
        /// Per-entry custom report jobs: the .repx file is loaded again for each entry, LabelCount
        /// is set to that entry's Quantity and used as its row count, and each job goes to the
        /// entry's own printer.
        /// </summary>
        private void PrintLabelsCustom(string pathReport, cLabelPref pLabel, List<cLabelPref> pLabelList)
        {
            try
            {
                foreach (cLabelPref ctrll in pLabelList)
                {

                    PrintingSystem printSystem = new PrintingSystem();
                    printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);
                    LabelSettings.Default.LabelCount = cConvert.ToInt16(ctrll.Quantity);

                    XtraReport report = DevExpress.XtraReports.UI.XtraReport.FromFile(pathReport, true);
                    BindableList<cLabelData> LabelList = new BindableList<cLabelData>();
                    cLabelData tmp = new cLabelData();

                    tmp.StoreName = ctrll.StoreName;
                    tmp.Barcode = ctrll.Barcode;
                    tmp.ItemNumber = ctrll.ItemNumber;
                    tmp.Description = ctrll.Description.Trim();
                    tmp.Description2 = ctrll.Description2.Trim();
                    tmp.Description3 = (ctrll.Description3 ?? "").Trim();
                    tmp.Description4 = ctrll.Description4.Trim();
                    tmp.Price = ctrll.Price;
                    tmp.Size = ctrll.Size;
                    tmp.Attribute = ctrll.Attribute;
                    tmp.Motto = ctrll.Motto;
                    tmp.Department = ctrll.Department;
                    tmp.Category = ctrll.Category;
                    tmp.MSRP = ctrll.MSRP;
                    tmp.VendorAbvName = ctrll.VendorAbvName;


                    // Example: an entry with Quantity 3 gets three rows of the same cLabelData
                    // object.
                    for (int i = 0; i < LabelSettings.Default.LabelCount; i++)
                    {
                        LabelList.Add(tmp);
                    }

                    report.DataSource = LabelList;

                    report.ShowPrintMarginsWarning = false;
                    report.Print(ctrll.PrinterName);
                    report.Dispose();
                }
            }
            catch (Exception ex)
            {
                string message = "Error printing Labels for barcode: " + pLabel.Barcode;
                XtraMessageBox.Show(message);
                message += @"-------------" + "Message: " + ex.Message + @"-------------" + "StackTrace: " + ex.StackTrace;
                IdeaBlade.Util.TraceFns.WriteLineIf(true, message);
            }
        }

        /// <summary>
        /// Binds the batch LabelList to the embedded layout and prints it to
        /// LabelSettings.Default.LabelPrinter. There is no try here, so an exception from loading
        /// or printing propagates out of CreateMultiLabels to its caller.
        /// </summary>
        private void PrintMultiLabelsFactory(byte[] reportFile)
        {
            PrintingSystem printSystem = new PrintingSystem();
            printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);

            Stream stream = new MemoryStream(reportFile);
            XtraReport report = DevExpress.XtraReports.UI.XtraReport.FromStream(stream, true);
            report.DataSource = LabelList;

            report.ShowPrintMarginsWarning = false;
            report.Print(LabelSettings.Default.LabelPrinter);
            report.Dispose();
        }

        /// <summary>
        /// Custom .repx version of the batch print; as above, exceptions propagate to the caller of
        /// CreateMultiLabels.
        /// </summary>
        private void PrintMultiLabelsCustom(string pathReport)
        {
            PrintingSystem printSystem = new PrintingSystem();
            printSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(LabelPrinter_StartPrint);

            XtraReport report = DevExpress.XtraReports.UI.XtraReport.FromFile(pathReport, true);
            report.DataSource = LabelList;

            report.ShowPrintMarginsWarning = false;
            report.Print(LabelSettings.Default.LabelPrinter);
            report.Dispose();
        }

        /// <summary>
        /// StartPrint handler attached by the single-label and preference Print methods to set the
        /// printer's copy count just before the job starts.
        /// </summary>
        private void LabelPrinter_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            // The second assignment runs last, so the copy count the printer uses is
            // LabelSettings.Default.LabelCount; Convert.ToInt16 throws OverflowException for a
            // count beyond the short range.
            e.PrintDocument.PrinterSettings.Copies = mNumCopies;
            e.PrintDocument.PrinterSettings.Copies = Convert.ToInt16(LabelSettings.Default.LabelCount);
        }
    }
}
