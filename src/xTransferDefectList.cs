/*
 * Shows a modal list of transfer defect headers that are not yet received and are bound for this
 * installation's inventory group, and lets the user open one to receive it. On load it creates an
 * entity list, binds it to the grid's binding source, and then fills that list through the
 * caller's persistence manager. Receive maps the grid's focused row back to an entry in that list,
 * opens the receive dialog for it, and then runs the query again. Both buttons set the shared
 * autoLogoffOtherFormReset flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public class xTransferDefectList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplied by the caller and passed on unchanged to the receive dialog, so both forms work
        /// against the same manager and cache.
        /// </summary>
        IdeaBlade.Persistence.PersistenceManager mPersMgr;


        /// <summary>
        /// Backs the grid through mDefectHeaderBS; it stays null until the Load event runs
        /// ConfigureBindingSources.
        /// </summary>
        IdeaBlade.Persistence.EntityList<Model.TransferDefectHeader> mDefectHeader;

        private System.Windows.Forms.BindingSource mDefectHeaderBS;
        private DevExpress.XtraGrid.GridControl mDefectHeaderGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mDefectHeaderGV;
        private DevExpress.XtraGrid.Columns.GridColumn colDefectTransNum;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName_Src;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeStamp;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUsername;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.SimpleButton mReceiveButton;
        private System.ComponentModel.IContainer components = null;

        public xTransferDefectList(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            InitializeComponent();
            Text = CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
        }

        /// <summary>
        /// ShowDialog blocks until the form closes, and a form closed from ShowDialog is not
        /// disposed automatically, so Dispose is called here.
        /// </summary>
        public static void ShowForm(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            xTransferDefectList frm = new xTransferDefectList(pPersMgr);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void xTransferDefectList_Load(object sender, EventArgs e)
        {
            // The list must exist and be bound before LoadData calls ReplaceRange on it; reversing
            // these calls would hit a null list.
            ConfigureBindingSources();
            LoadData();
        }

        private void ConfigureBindingSources()
        {
            mDefectHeader = new EntityList<TransferDefectHeader>();
            this.mDefectHeaderBS.DataSource = mDefectHeader;
        }

        private void LoadData()
        {
            RdbQuery xQry = new RdbQuery(typeof(TransferDefectHeader));
            // Keeps only headers for the current company that are not received and whose
            // destination is the configured inventory group.
            xQry.AddClause(cPersistenceHelper.CompanyCodeClause);
            xQry.AddClause("IsReceived", EntityQueryOp.EQ, false);
            xQry.AddClause("InvGroupIdDestination", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            // Normal fetches from the database, then applies the query to this
            // manager's cache as well. ReplaceRange swaps the contents of the bound list, so the
            // grid refreshes without rebinding.
            mDefectHeader.ReplaceRange(mPersMgr.GetEntities<TransferDefectHeader>(xQry, QueryStrategy.Normal));
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;

            this.Close();
        }

        private void mReceiveButton_Click(object sender, EventArgs e)
        {
            CompanySettings.Default.autoLogoffOtherFormReset = true;

            if (mDefectHeader.Count > 0)
            {
                // The view sorts by source store and groups rows, so a row handle is not a list
                // index; this converts it, and a group row or no focused row gives an index
                // outside the list, which the check below turns into a no-op.
                int rowIndex = mDefectHeaderGV.GetDataSourceRowIndex(mDefectHeaderGV.FocusedRowHandle);
                if (rowIndex < 0 || rowIndex >= mDefectHeader.Count)
                {
                    return;
                }
                TransferDefectHeader thisDefectHeader = mDefectHeader[rowIndex];
                xTransferDefectReceive.ShowForm(mPersMgr, thisDefectHeader);
                // Runs after the modal receive dialog closes, so the grid is refreshed from the
                // same query once that dialog is done.
                LoadData();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mDefectHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mDefectHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mDefectHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDefectTransNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName_Src = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mReceiveButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mDefectHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDefectHeaderGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDefectHeaderGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mDefectHeaderBS
            // 
            this.mDefectHeaderBS.DataSource = typeof(Model.TransferDefectHeader);
            // 
            // mDefectHeaderGC
            // 
            this.mDefectHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mDefectHeaderGC.DataSource = this.mDefectHeaderBS;
            this.mDefectHeaderGC.Location = new System.Drawing.Point(12, 12);
            this.mDefectHeaderGC.MainView = this.mDefectHeaderGV;
            this.mDefectHeaderGC.Name = "mDefectHeaderGC";
            this.mDefectHeaderGC.ShowOnlyPredefinedDetails = true;
            this.mDefectHeaderGC.Size = new System.Drawing.Size(885, 571);
            this.mDefectHeaderGC.TabIndex = 0;
            this.mDefectHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mDefectHeaderGV});
            // 
            // mDefectHeaderGV
            // 
            this.mDefectHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDefectTransNum,
            this.colStoreName_Src,
            this.colTimeStamp,
            this.colTotalQuantity,
            this.colUsername});
            this.mDefectHeaderGV.GridControl = this.mDefectHeaderGC;
            this.mDefectHeaderGV.GroupCount = 1;
            this.mDefectHeaderGV.Name = "mDefectHeaderGV";
            this.mDefectHeaderGV.OptionsView.ShowDetailButtons = false;
            this.mDefectHeaderGV.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStoreName_Src, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colDefectTransNum
            // 
            this.colDefectTransNum.FieldName = "DefectTransNum";
            this.colDefectTransNum.Name = "colDefectTransNum";
            this.colDefectTransNum.OptionsColumn.AllowEdit = false;
            this.colDefectTransNum.Visible = true;
            this.colDefectTransNum.VisibleIndex = 0;
            // 
            // colStoreName_Src
            // 
            this.colStoreName_Src.Caption = "Source Store";
            this.colStoreName_Src.FieldName = "StoreName_Src";
            this.colStoreName_Src.Name = "colStoreName_Src";
            this.colStoreName_Src.OptionsColumn.AllowEdit = false;
            this.colStoreName_Src.Visible = true;
            this.colStoreName_Src.VisibleIndex = 1;
            // 
            // colTimeStamp
            // 
            this.colTimeStamp.FieldName = "TimeStamp";
            this.colTimeStamp.Name = "colTimeStamp";
            this.colTimeStamp.OptionsColumn.AllowEdit = false;
            this.colTimeStamp.Visible = true;
            this.colTimeStamp.VisibleIndex = 1;
            // 
            // colTotalQuantity
            // 
            this.colTotalQuantity.FieldName = "TotalQuantity";
            this.colTotalQuantity.Name = "colTotalQuantity";
            this.colTotalQuantity.OptionsColumn.AllowEdit = false;
            this.colTotalQuantity.Visible = true;
            this.colTotalQuantity.VisibleIndex = 2;
            // 
            // colUsername
            // 
            this.colUsername.FieldName = "Username";
            this.colUsername.Name = "colUsername";
            this.colUsername.OptionsColumn.AllowEdit = false;
            this.colUsername.Visible = true;
            this.colUsername.VisibleIndex = 3;
            // 
            // mCloseButton
            // 
            this.mCloseButton.Location = new System.Drawing.Point(903, 41);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.TabIndex = 1;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mReceiveButton
            // 
            this.mReceiveButton.Location = new System.Drawing.Point(903, 12);
            this.mReceiveButton.Name = "mReceiveButton";
            this.mReceiveButton.Size = new System.Drawing.Size(75, 23);
            this.mReceiveButton.TabIndex = 2;
            this.mReceiveButton.Text = "Receive";
            this.mReceiveButton.Click += new System.EventHandler(this.mReceiveButton_Click);
            // 
            // xTransferDefectList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 595);
            this.ControlBox = false;
            this.Controls.Add(this.mReceiveButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mDefectHeaderGC);
            this.Name = "xTransferDefectList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTransferDefectList";
            this.Load += new System.EventHandler(this.xTransferDefectList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDefectHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDefectHeaderGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDefectHeaderGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion




    }



}
