/*
 * Part of the main form: it records when a transfer header is deleted, picks the logo shown on the
 * main panel, and releases the form's designer components on disposal. The logo comes from a
 * configured file when possible; otherwise it comes from a built-in resource.
 */
#region Namespaces

using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Management;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using Model;
using IdeaBlade.UI;
using IdeaBlade.UI.WinForms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;



#endregion

namespace WindowsApplication2
{
    public partial class xMainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static handler that logs every list change type and flags deletions in the shared static
        /// field transferHeaderDeleteReset. Nothing here sets the flag back to false.
        /// </summary>
        private static void sTransferHeader_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {

            TraceFns.WriteLineIf(true, "ListChangedType: " + e.ListChangedType.ToString());
            // Only ItemDeleted sets the flag; adds, moves and other changes are just traced.
            if (e.ListChangedType == ListChangedType.ItemDeleted)
            {
                transferHeaderDeleteReset = true;
                TraceFns.WriteLineIf(true,"transferHeaderDeleteReset set to true");
            }
        }
        private void CheckMainLogo()
        {
            #region added 20100614
            // A custom logo is tried only when it is enabled, its path is non-empty and the file
            // exists.
            if (CompanySettings.Default.CompanyLogo_Use)
            {
                if (CompanySettings.Default.CompanyLogoFile != "")
                {
                    if (System.IO.File.Exists(CompanySettings.Default.CompanyLogoFile))
                    {
                        try
                        {
                            System.IO.FileStream fs = System.IO.File.Open(CompanySettings.Default.CompanyLogoFile, System.IO.FileMode.Open);
                            System.Drawing.Image imgPhoto;
                            // The image is copied into a new Bitmap so it no longer depends on the
                            // source image or stream, which are then released.
                            using (System.Drawing.Image imgStream = System.Drawing.Image.FromStream(fs))
                                imgPhoto = new System.Drawing.Bitmap(imgStream);
                            fs.Close();
                            panelControl2.ContentImage = imgPhoto;
                            // Returning skips the built-in fallback. Any exception is swallowed
                            // and falls through to the default logo below.
                            return;
                        }
                        catch
                        {
                        }
                    }
                }
            }
            #endregion

            // The fallback picks the LAN logo or the standard program logo from isLAN.
            if (CompanySettings.Default.isLAN)
                panelControl2.ContentImage = (System.Drawing.Image)(Properties.Resources.LogoLan);
            else
                panelControl2.ContentImage = (System.Drawing.Image)(Properties.Resources.ProgramLogo784);

        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not from a finalizer call.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }



    }
}
