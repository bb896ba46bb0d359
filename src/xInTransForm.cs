/*
 * Shows the caller's ArrayList of Model.TransferQty records in a modal pivot grid, with QtyIn and
 * QtyOut totals by item row and store column. The list is kept in mData and bound on Load.
 * Double-clicking a cell opens a second modal form whose grid lists the records behind that cell.
 * The second form is titled from mData, so mData must be the same list the pivot is bound to.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using Model;

namespace WindowsApplication2
{
  /// <summary>
  /// Summary description for xInTransForm.
  /// </summary>
  public class xInTransForm : DevExpress.XtraEditors.XtraForm
  {
    private BindingSource mInTransBS;
    private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
    private PivotGridField fieldQtyIn;
    private PivotGridField fieldQtyOut;
    private PivotGridField fieldItemDescrip;
    private SimpleButton mCloseButton;
    private DevExpress.XtraPivotGrid.PivotGridField fieldStoreGrid;
    private ArrayList mData;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
      this.mInTransBS = new System.Windows.Forms.BindingSource( this.components );
      this.fieldQtyIn = new DevExpress.XtraPivotGrid.PivotGridField();
      this.fieldQtyOut = new DevExpress.XtraPivotGrid.PivotGridField();
      this.fieldItemDescrip = new DevExpress.XtraPivotGrid.PivotGridField();
      this.fieldStoreGrid = new DevExpress.XtraPivotGrid.PivotGridField();
      this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
      ( ( System.ComponentModel.ISupportInitialize )( this.pivotGridControl1 ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize )( this.mInTransBS ) ).BeginInit();
      this.SuspendLayout();
      // 
      // pivotGridControl1
      // 
      this.pivotGridControl1.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) 
            | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
      this.pivotGridControl1.DataSource = this.mInTransBS;
      this.pivotGridControl1.Fields.AddRange( new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldQtyIn,
            this.fieldQtyOut,
            this.fieldItemDescrip,
            this.fieldStoreGrid} );
      this.pivotGridControl1.Location = new System.Drawing.Point( 12, 12 );
      this.pivotGridControl1.Name = "pivotGridControl1";
      this.pivotGridControl1.Size = new System.Drawing.Size( 876, 559 );
      this.pivotGridControl1.TabIndex = 0;
      this.pivotGridControl1.CellDoubleClick += new DevExpress.XtraPivotGrid.PivotCellEventHandler( this.pivotGridControl1_CellDoubleClick );
      // 
      // mInTransBS
      // 
      this.mInTransBS.DataSource = typeof( Model.TransferQty );
      // 
      // fieldQtyIn
      // 
      this.fieldQtyIn.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
      this.fieldQtyIn.AreaIndex = 0;
      this.fieldQtyIn.FieldName = "QtyIn";
      this.fieldQtyIn.Name = "fieldQtyIn";
      // 
      // fieldQtyOut
      // 
      this.fieldQtyOut.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
      this.fieldQtyOut.AreaIndex = 1;
      this.fieldQtyOut.FieldName = "QtyOut";
      this.fieldQtyOut.Name = "fieldQtyOut";
      // 
      // fieldItemDescrip
      // 
      this.fieldItemDescrip.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
      this.fieldItemDescrip.AreaIndex = 0;
      this.fieldItemDescrip.Caption = "Item";
      this.fieldItemDescrip.FieldName = "ItemDescrip";
      this.fieldItemDescrip.Name = "fieldItemDescrip";
      this.fieldItemDescrip.Width = 240;
      // 
      // fieldStoreGrid
      // 
      this.fieldStoreGrid.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
      this.fieldStoreGrid.AreaIndex = 0;
      this.fieldStoreGrid.Caption = "Store";
      this.fieldStoreGrid.FieldName = "StoreGrid";
      this.fieldStoreGrid.Name = "fieldStoreGrid";
      // 
      // mCloseButton
      // 
      this.mCloseButton.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.mCloseButton.Location = new System.Drawing.Point( 894, 13 );
      this.mCloseButton.Name = "mCloseButton";
      this.mCloseButton.Size = new System.Drawing.Size( 102, 78 );
      this.mCloseButton.TabIndex = 1;
      this.mCloseButton.Text = "Close";
      this.mCloseButton.Click += new System.EventHandler( this.mCloseButton_Click );
      // 
      // xInTransForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size( 1008, 584 );
      this.ControlBox = false;
      this.Controls.Add( this.mCloseButton );
      this.Controls.Add( this.pivotGridControl1 );
      this.Name = "xInTransForm";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "xInTransForm";
      this.Load += new System.EventHandler( this.xInTransForm_Load );
      ( ( System.ComponentModel.ISupportInitialize )( this.pivotGridControl1 ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize )( this.mInTransBS ) ).EndInit();
      this.ResumeLayout( false );

    }
    #endregion
    private System.ComponentModel.IContainer components = null;

    public xInTransForm(ArrayList aData)
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      // The designer title is replaced by the configured program name plus a fixed suffix.
      this.Text = CompanySettings.Default.ProgramName;
      this.Text += " - Store In Transit Quantities";
      mData = aData;
    }


    /// <summary>
    /// Same as the first constructor, but also applies the caller's window state before the form is
    /// shown.
    /// </summary>
    public xInTransForm(ArrayList aData, FormWindowState pWindowState)
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      this.Text = CompanySettings.Default.ProgramName;
      this.Text += " - Store In Transit Quantities";
      this.WindowState = pWindowState;
      mData = aData;
    }

    private void xInTransForm_Load(object sender, EventArgs e)
    {
      // The designer binds to typeof(TransferQty) so the fields have a schema; the real list
      // replaces it only once the form loads.
      mInTransBS.DataSource = mData;
    }

    private void mCloseButton_Click(object sender, EventArgs e)
    {
      Close();
    }

    public static bool ShowForm(ArrayList aData)
    {
      xInTransForm form = new xInTransForm(aData);
      
      DialogResult result = form.ShowDialog();
      // A form shown with ShowDialog is only hidden when closed, so it is disposed here.
      form.Dispose();
      return true;
    }

    public static bool ShowForm(ArrayList aData, System.Windows.Forms.FormWindowState pWindowState)
    {
      xInTransForm form = new xInTransForm(aData, pWindowState);

      DialogResult result = form.ShowDialog();
      form.Dispose();
      return true;
    }

    private void pivotGridControl1_CellDoubleClick(object sender, PivotCellEventArgs e)
    {
       ShowDrilldown(e.CreateDrillDownDataSource());

    }

    private void ShowDrilldown(PivotDrillDownDataSource ds)
    {
       XtraForm fr = new XtraForm();
       fr.Text = "Drill Down Form";

       if (ds.RowCount > 0)
       {
         // ListSourceRowIndex points into the bound list, which is mData, so the first drill-down
         // row's item description becomes the title. A negative index keeps the default title.
         int rix = ds[0].ListSourceRowIndex;
         if (rix >= 0)
         {
           TransferQty xferQty = (TransferQty)mData[rix];
           fr.Text = xferQty.ItemDescrip;
         }
       }
     

       fr.StartPosition = FormStartPosition.CenterParent;
       DataGridView grid = new DataGridView();
      grid.Parent = fr;
      // Display a datagrid.
      grid.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(grid_DataBindingComplete);
      grid.Dock = DockStyle.Fill;
      // Binding raises DataBindingComplete, which renames the column headers.
      grid.DataSource = ds;         
      fr.Width = 520;
      fr.Height = 300;
      fr.ShowDialog();
      fr.Dispose();
    }

    private void grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
    {
      //
      // Display actual field captions in the drilldown grid. 
      //
      DataGridView grid = (DataGridView)sender;      
      for (int i = 0; i < grid.ColumnCount; i++)
      {
         DataGridViewColumn col = grid.Columns[i];
         col.HeaderText = GetHeaderText(col.Name);
      }
    }


    /// <summary>
    /// Returns the caption of the first pivot field whose OLAPDrillDownColumnName equals the column
    /// name. A column with no matching field keeps its own name as its header.
    /// </summary>
    private string GetHeaderText(string drilldownColumnName)
    {
      for (int i = 0; i < pivotGridControl1.Fields.Count; i++)
      {
        PivotGridField field = pivotGridControl1.Fields[i];
        if (field.OLAPDrillDownColumnName == drilldownColumnName)
          return field.Caption;
      }
      return drilldownColumnName;
    }



  }
}
