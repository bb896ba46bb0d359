/*
 * A modal dialog lets the user pick a pivot layout and hands the choice back through static
 * fields. The list holds caller-supplied entries followed by the names of the .xml files in a
 * layout folder. Each static ShowForm overload builds the form, shows it modally, disposes it and
 * then returns the static value that the Load or Cancel handler set. Entries starting with the
 * preset tag character are returned as they are, while other entries are turned back into a full
 * .xml path.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Sql;
using DevExpress.XtraEditors;
using System.IO;
using DevExpress.XtraPivotGrid;
using Microsoft.Win32;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// This form lists the different layouts already built to display Information
    /// on the xReportPivot Grid.
    /// 
    /// It loads the selected layout file options onto the xReportPivot Grid form.
    /// </summary>
    public class xReportPivotLoadLayout : DevExpress.XtraEditors.XtraForm
    {
        #region Variables
        /// <summary>
        /// Static, so it outlives the disposed dialog. It holds the chosen path, the preset entry,
        /// or an empty string after Cancel.
        /// </summary>
        static string aFileName;
        /// <summary>
        /// Replaced with a new instance in every constructor, so ShowFormAdv reports only the
        /// current dialog's choice.
        /// </summary>
        static cPivotSaveResult aSaveResult;
        private DevExpress.XtraEditors.ListBoxControl mLayout_LBC;
        private DevExpress.XtraEditors.SimpleButton mLoadButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Filled by the Load handler and reused by the Load button to rebuild the full file path.
        /// </summary>
        private string folderPath = "";
        private string subFolderName = "";
        private System.ComponentModel.IContainer components = null;
        #endregion
        
        public xReportPivotLoadLayout(string pSubFolder, ArrayList pFacLayouts)
        {
            InitializeComponent();
            // Overrides the placeholder title set in InitializeComponent, so this must run after
            // it.
            Text = CompanySettings.Default.ProgramName;
            subFolderName = pSubFolder;
            aSaveResult = new cPivotSaveResult();
            // These entries are added before the Load event fires, so they appear above the
            // folder's files.
            if (pFacLayouts != null)
            {
                foreach (string line in pFacLayouts)
                {
                    mLayout_LBC.Items.Add( line);
                }
            }
        }
        
        public static string ShowForm()
        {
            xReportPivotLoadLayout f = new xReportPivotLoadLayout("", null);
            f.ShowDialog();
            f.Dispose();
            return aFileName;
        }

        public static string ShowForm(string pSubFolder)
        {
            xReportPivotLoadLayout f = new xReportPivotLoadLayout(pSubFolder, null);
            f.ShowDialog();
            f.Dispose();
            return aFileName;
        }

        public static string ShowForm(string pSubFolder, ArrayList pFacLayouts)
        {
            xReportPivotLoadLayout f = new xReportPivotLoadLayout(pSubFolder, pFacLayouts);
            f.ShowDialog();
            f.Dispose();
            return aFileName;
        }

        public static cPivotSaveResult ShowFormAdv(string pSubFolder, ArrayList pFacLayouts)
        {
            xReportPivotLoadLayout f = new xReportPivotLoadLayout(pSubFolder, pFacLayouts);
            f.ShowDialog();
            f.Dispose();
            return aSaveResult;
        }

        private void xReportPivotLoadLayout_Load(object sender, EventArgs e)
        {
            // Set the folder
            string f = Helper_Classes.cCompany.LayoutFolderPath(subFolderName);
            folderPath = f;
            // Get all files
            string[] files = System.IO.Directory.GetFiles(folderPath, "*.xml");
            foreach (string currentFile in files)
            {
                // Trims the list entry to a bare name, e.g. "C:\L\Sales.xml" with folderPath
                // "C:\L\" becomes "Sales".
                string tmp = currentFile.Replace(folderPath, "");
                tmp = tmp.Replace(".xml", "");
                mLayout_LBC.Items.Add( tmp);
            }
        }

        private void mLoadButton_Click(object sender, EventArgs e)
        {
            int ind = mLayout_LBC.SelectedIndex;
            // With nothing selected, the dialog stays open and no result is set.
            if (ind >= 0)
            {
                string fileWanted = mLayout_LBC.GetItem(ind) as string;
                    
                if (fileWanted != "")
                {
                    aSaveResult.FileName = fileWanted;
                    // check if it is constructed from settingsFile
                    if (fileWanted.StartsWith(
                        Settings.PresetLayouts.Default.TagChar))
                    {
                        // Tagged entries go back without a folder or extension, so
                        // aSaveResult.FullPath stays unset for them.
                        aFileName = fileWanted;
                        Close();
                        return;
                    }

                    // Reverses the trimming done on load, e.g. "Sales" becomes folderPath +
                    // "Sales.xml".
                    fileWanted = folderPath + fileWanted + ".xml";
                    aFileName = fileWanted;
                    aSaveResult.FullPath = aFileName;
                    Close();
                }
            }
            // else do not close form, stay there
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Only aFileName is cleared here; aSaveResult keeps the empty instance created in the
            // constructor.
            aFileName = "";
            Close();
        }

        private void mLayout_LBC_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the Load logic. The handler ignores its arguments, so placeholder objects are
            // enough.
            mLoadButton_Click(new object(), new EventArgs());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mLayout_LBC = new DevExpress.XtraEditors.ListBoxControl();
            this.mLoadButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mLayout_LBC)).BeginInit();
            this.SuspendLayout();
            // 
            // mLayout_LBC
            // 
            this.mLayout_LBC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mLayout_LBC.Location = new System.Drawing.Point(13, 24);
            this.mLayout_LBC.Name = "mLayout_LBC";
            this.mLayout_LBC.Size = new System.Drawing.Size(244, 280);
            this.mLayout_LBC.TabIndex = 0;
            this.mLayout_LBC.DoubleClick += new System.EventHandler(this.mLayout_LBC_DoubleClick);
            // 
            // mLoadButton
            // 
            this.mLoadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mLoadButton.Location = new System.Drawing.Point(263, 12);
            this.mLoadButton.Name = "mLoadButton";
            this.mLoadButton.Size = new System.Drawing.Size(75, 23);
            this.mLoadButton.TabIndex = 1;
            this.mLoadButton.Text = "Load";
            this.mLoadButton.Click += new System.EventHandler(this.mLoadButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Location = new System.Drawing.Point(263, 42);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 2;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "*Factory Layout";
            // 
            // xReportPivotLoadLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 316);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mLoadButton);
            this.Controls.Add(this.mLayout_LBC);
            this.MinimumSize = new System.Drawing.Size(366, 354);
            this.Name = "xReportPivotLoadLayout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xReportPivotLoadLayout";
            this.Load += new System.EventHandler(this.xReportPivotLoadLayout_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mLayout_LBC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
