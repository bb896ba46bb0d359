/*
 * Shows a modal dialog where the user picks a report category, then builds a report designer that
 * already holds a blank report bound to that category's data. Each category button calls a Start
 * method. That method copies entities already in the persistence manager's cache into a bindable
 * list and drops the non-browsable property descriptors. It then binds the list to a new report,
 * opens the report in a new designer and gives the designer a file name under the folder passed to
 * the constructor. The result is handed back through the static rDesigner field, which ShowForm
 * returns once the dialog has closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports;
using IdeaBlade.Persistence;
using IdeaBlade.UI;
using IdeaBlade.UI.WinForms;
using IdeaBlade.Util;
using Model;

namespace WindowsApplication2
{
	public class xReportSelectCateg : XtraForm
	{
		private SimpleButton mSalesButton;
		private SimpleButton mInventoryButton;
		private SimpleButton mPurchaseButton;
		private SimpleButton mEmployeeButton;
		private SimpleButton mCancelButton;
		private SimpleButton mCustomerButton;
		private SimpleButton mLabelButton;
		/// <summary>
		/// Supplied by the caller; the Start methods read only its cache, so entities never loaded
		/// into it do not reach the report data.
		/// </summary>
		private PersistenceManager mPersMgr;
		private BindableList<ReceiptHeader> bSales;
		private BindableList<Inventory>     bInventory;
		private BindableList<POHeader>      bPOHeader;
		private BindableList<Employee>      bEmployee;
		private BindableList<Customer>      bCustomer;
		private BindableList<cLabelData>      bLabel;
		private BindableList<cReportSalesData>      bSalesData;
		/// <summary>
		/// Base folder that each Start method extends with a category subfolder and file name, e.g.
		/// C:\Reports becomes C:\Reports\Sales\NewSalesReport.repx.
		/// </summary>
		private String pathFolder;
		/// <summary>
		/// Static so that the static ShowForm can read the designer an instance handler built, even
		/// after the form is disposed; it is shared by every instance and holds whatever the last
		/// button set.
		/// </summary>
		public static xReportDesigner rDesigner;

		/// <summary>
		/// Releases the component container when there is one, then the form itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Buttons sit in one column at x=77, 39 pixels apart (31, 70, 109, 148, 187, 226), with
		/// Cancel last at 265; ControlBox is off, so the title bar offers no close box.
		/// </summary>
		private void InitializeComponent()
		{
			this.mSalesButton = new DevExpress.XtraEditors.SimpleButton();
			this.mInventoryButton = new DevExpress.XtraEditors.SimpleButton();
			this.mPurchaseButton = new DevExpress.XtraEditors.SimpleButton();
			this.mEmployeeButton = new DevExpress.XtraEditors.SimpleButton();
			this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.mCustomerButton = new DevExpress.XtraEditors.SimpleButton();
			this.mLabelButton = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			this.mSalesButton.Location = new System.Drawing.Point(77, 31);
			this.mSalesButton.Name = "mSalesButton";
			this.mSalesButton.Size = new System.Drawing.Size(126, 33);
			this.mSalesButton.TabIndex = 0;
			this.mSalesButton.Text = "Sales Report";
			this.mSalesButton.Click += new System.EventHandler(this.mSalesButton_Click);
			this.mInventoryButton.Location = new System.Drawing.Point(77, 70);
			this.mInventoryButton.Name = "mInventoryButton";
			this.mInventoryButton.Size = new System.Drawing.Size(126, 33);
			this.mInventoryButton.TabIndex = 1;
			this.mInventoryButton.Text = "Inventory Report";
			this.mInventoryButton.Click += new System.EventHandler(this.mInventoryButton_Click);
			this.mPurchaseButton.Location = new System.Drawing.Point(77, 109);
			this.mPurchaseButton.Name = "mPurchaseButton";
			this.mPurchaseButton.Size = new System.Drawing.Size(126, 33);
			this.mPurchaseButton.TabIndex = 2;
			this.mPurchaseButton.Text = "Purchasing Report";
			this.mPurchaseButton.Click += new System.EventHandler(this.mPurchaseButton_Click);
			this.mEmployeeButton.Location = new System.Drawing.Point(77, 148);
			this.mEmployeeButton.Name = "mEmployeeButton";
			this.mEmployeeButton.Size = new System.Drawing.Size(126, 33);
			this.mEmployeeButton.TabIndex = 3;
			this.mEmployeeButton.Text = "Employee Report";
			this.mEmployeeButton.Click += new System.EventHandler(this.mEmployeeButton_Click);
			this.mCancelButton.Location = new System.Drawing.Point(77, 265);
			this.mCancelButton.Name = "mCancelButton";
			this.mCancelButton.Size = new System.Drawing.Size(126, 33);
			this.mCancelButton.TabIndex = 4;
			this.mCancelButton.Text = "Cancel";
			this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
			this.mCustomerButton.Location = new System.Drawing.Point(77, 187);
			this.mCustomerButton.Name = "mCustomerButton";
			this.mCustomerButton.Size = new System.Drawing.Size(126, 33);
			this.mCustomerButton.TabIndex = 5;
			this.mCustomerButton.Text = "Customer Report";
			this.mCustomerButton.Click += new System.EventHandler(this.mCustomerButton_Click);
			this.mLabelButton.Location = new System.Drawing.Point(77, 226);
			this.mLabelButton.Name = "mLabelButton";
			this.mLabelButton.Size = new System.Drawing.Size(126, 33);
			this.mLabelButton.TabIndex = 6;
			this.mLabelButton.Text = "Label";
			this.mLabelButton.Click += new System.EventHandler(this.mLabelButton_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(292, 320);
			base.ControlBox = false;
			base.Controls.Add(this.mLabelButton);
			base.Controls.Add(this.mCustomerButton);
			base.Controls.Add(this.mCancelButton);
			base.Controls.Add(this.mEmployeeButton);
			base.Controls.Add(this.mPurchaseButton);
			base.Controls.Add(this.mInventoryButton);
			base.Controls.Add(this.mSalesButton);
			base.Name = "xReportSelectCateg";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "xReportSelectCateg";
			base.ResumeLayout(false);
		}

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The title is the configured program name with a fixed suffix, set after
		/// InitializeComponent so it replaces the designer default.
		/// </summary>
		public xReportSelectCateg(PersistenceManager passedin, String path)
		{
			this.InitializeComponent();
			this.Text = CompanySettings.Default.ProgramName;
			this.Text += " - Select Report Category";
			this.mPersMgr = passedin;
			this.pathFolder = path;
		}

		/// <summary>
		/// Blocks until the dialog closes. Cancel sets rDesigner to null, so the result is null
		/// when no category was chosen.
		/// </summary>
		public static xReportDesigner ShowForm(PersistenceManager passedin, String pathFolder)
		{
			xReportSelectCateg xReportSelectCateg = new xReportSelectCateg(passedin, pathFolder);
			// ShowDialog blocks until a button handler calls Close; the designer in rDesigner is a
			// separate object, so disposing the form does not dispose it.
			xReportSelectCateg.ShowDialog();
			xReportSelectCateg.Dispose();
			return rDesigner;
		}

		private void StartSalesReport()
		{

			this.bSales = new BindableList<ReceiptHeader>();
			// CacheOnly runs no database query, so the list is empty when nothing of this type has
			// been loaded yet.
			this.bSales.ReplaceRange(this.mPersMgr.GetEntities<ReceiptHeader>(IdeaBlade.Persistence.QueryStrategy.CacheOnly));
			this.bSales.UsesGlobalPropertyDescriptors = false;
			PropertyDescriptorList propertyDescriptors = this.bSales.PropertyDescriptors;
			// Walks from the last index down to 0, so removing an entry never shifts descriptors
			// still to be checked; with 5 entries, removing index 3 leaves 0 to 2 where they were.
			for (int i = propertyDescriptors.Count - 1; i > -1; i--)
			{
				if (!BindingDesignFns.Browsable(propertyDescriptors[i]))
				{
					PropertyDescriptor d = propertyDescriptors[i];
					this.bSales.RemovePropertyDescriptor(d);
				}
			}

			// All categories share this one report class; only the data source and file name
			// differ.
			sNewSalesReport sNewSalesReport = new sNewSalesReport();
			xReportDesigner xReportDesigner = new xReportDesigner();
			sNewSalesReport.DataSource = this.bSales;
			xReportDesigner.DesignPanel.OpenReport(sNewSalesReport);
			// Only names the file the designer will save to; nothing is written here.
			xReportDesigner.FileName = pathFolder + "\\Sales\\NewSalesReport.repx";
			rDesigner = xReportDesigner;
		}


		/// <summary>
		/// Same steps as StartSalesReport, but the list holds cReportSalesData objects from the
		/// cache, and it uses the same Sales file name.
		/// </summary>
		private void StartSalesReportAlt()
		{

			this.bSalesData = new BindableList<cReportSalesData>();
			this.bSalesData.ReplaceRange(this.mPersMgr.GetEntities<cReportSalesData>(IdeaBlade.Persistence.QueryStrategy.CacheOnly));
			this.bSalesData.UsesGlobalPropertyDescriptors = false;
			PropertyDescriptorList propertyDescriptors = this.bSalesData.PropertyDescriptors;
			for (int i = propertyDescriptors.Count - 1; i > -1; i--)
			{
				if (!BindingDesignFns.Browsable(propertyDescriptors[i]))
				{
					PropertyDescriptor d = propertyDescriptors[i];
					this.bSalesData.RemovePropertyDescriptor(d);
				}
			}

			sNewSalesReport sNewSalesReport = new sNewSalesReport();
			xReportDesigner xReportDesigner = new xReportDesigner();
			sNewSalesReport.DataSource = this.bSalesData;
			xReportDesigner.DesignPanel.OpenReport(sNewSalesReport);
			xReportDesigner.FileName = pathFolder + "\\Sales\\NewSalesReport.repx";
			rDesigner = xReportDesigner;
		}


		/// <summary>
		/// Same cache-copy, descriptor-filter and bind steps as StartSalesReport, applied to
		/// Inventory entities.
		/// </summary>
		private void StartInventoryReport()
		{

			this.bInventory = new BindableList<Inventory>();
			this.bInventory.ReplaceRange(this.mPersMgr.GetEntities<Inventory>(IdeaBlade.Persistence.QueryStrategy.CacheOnly));
			this.bInventory.UsesGlobalPropertyDescriptors = false;
			PropertyDescriptorList propertyDescriptors = this.bInventory.PropertyDescriptors;
			for (int i = propertyDescriptors.Count - 1; i > -1; i--)
			{
				if (!BindingDesignFns.Browsable(propertyDescriptors[i]))
				{
					PropertyDescriptor d = propertyDescriptors[i];
					this.bInventory.RemovePropertyDescriptor(d);
				}
			}

			sNewSalesReport sNewSalesReport = new sNewSalesReport();
			xReportDesigner xReportDesigner = new xReportDesigner();
			sNewSalesReport.DataSource = this.bInventory;
			xReportDesigner.DesignPanel.OpenReport(sNewSalesReport);
			xReportDesigner.FileName = pathFolder + "\\Inventory\\NewInventoryReport.repx";
			rDesigner = xReportDesigner;
		}

		private void StartPurchaseReport()
		{

			this.bPOHeader = new BindableList<POHeader>();
			this.bPOHeader.ReplaceRange(this.mPersMgr.GetEntities<POHeader>(IdeaBlade.Persistence.QueryStrategy.CacheOnly));
			this.bPOHeader.UsesGlobalPropertyDescriptors = false;
			PropertyDescriptorList propertyDescriptors = this.bPOHeader.PropertyDescriptors;
			for (int i = propertyDescriptors.Count - 1; i > -1; i--)
			{
				if (!BindingDesignFns.Browsable(propertyDescriptors[i]))
				{
					PropertyDescriptor d = propertyDescriptors[i];
					this.bPOHeader.RemovePropertyDescriptor(d);
				}
			}

			sNewSalesReport sNewSalesReport = new sNewSalesReport();
			xReportDesigner xReportDesigner = new xReportDesigner();
			// The report is bound to a new, empty cPOReportData list, so the designer's field list
			// comes from that type and holds no rows.
			sNewSalesReport.DataSource = new BindableList<cPOReportData>();
			xReportDesigner.DesignPanel.OpenReport(sNewSalesReport);
			xReportDesigner.FileName = pathFolder + "\\Purchasing\\NewPurchaseReport.repx";
			rDesigner = xReportDesigner;
		}
		/// <summary>
		/// Same cache-copy, descriptor-filter and bind steps, applied to Employee entities.
		/// </summary>
		private void StartEmployeeReport()
		{

			this.bEmployee = new BindableList<Employee>();
			this.bEmployee.ReplaceRange(this.mPersMgr.GetEntities<Employee>(IdeaBlade.Persistence.QueryStrategy.CacheOnly));
			this.bEmployee.UsesGlobalPropertyDescriptors = false;
			PropertyDescriptorList propertyDescriptors = this.bEmployee.PropertyDescriptors;
			for (int i = propertyDescriptors.Count - 1; i > -1; i--)
			{
				if (!BindingDesignFns.Browsable(propertyDescriptors[i]))
				{
					PropertyDescriptor d = propertyDescriptors[i];
					this.bEmployee.RemovePropertyDescriptor(d);
				}
			}

			sNewSalesReport sNewSalesReport = new sNewSalesReport();
			xReportDesigner xReportDesigner = new xReportDesigner();
			sNewSalesReport.DataSource = this.bEmployee;
			xReportDesigner.DesignPanel.OpenReport(sNewSalesReport);
			xReportDesigner.FileName = pathFolder + "\\Employee\\NewEmployeeReport.repx";
			rDesigner = xReportDesigner;
		}
		/// <summary>
		/// Same cache-copy, descriptor-filter and bind steps, applied to Customer entities.
		/// </summary>
		private void StartCustomerReport()
		{

			this.bCustomer = new BindableList<Customer>();
			this.bCustomer.ReplaceRange(this.mPersMgr.GetEntities<Customer>(IdeaBlade.Persistence.QueryStrategy.CacheOnly));
			this.bCustomer.UsesGlobalPropertyDescriptors = false;
			PropertyDescriptorList propertyDescriptors = this.bCustomer.PropertyDescriptors;
			for (int i = propertyDescriptors.Count - 1; i > -1; i--)
			{
				if (!BindingDesignFns.Browsable(propertyDescriptors[i]))
				{
					PropertyDescriptor d = propertyDescriptors[i];
					this.bCustomer.RemovePropertyDescriptor(d);
				}
			}

			sNewSalesReport sNewSalesReport = new sNewSalesReport();
			xReportDesigner xReportDesigner = new xReportDesigner();
			sNewSalesReport.DataSource = this.bCustomer;
			xReportDesigner.DesignPanel.OpenReport(sNewSalesReport);
			xReportDesigner.FileName = pathFolder + "\\Customer\\NewCustomerReport.repx";
			rDesigner = xReportDesigner;
		}

		/// <summary>
		/// Loads no entities and removes no descriptors; the report is bound to an empty cLabelData
		/// list, so the designer offers its fields with no rows.
		/// </summary>
		private void StartLabelReport()
		{

			this.bLabel = new BindableList<cLabelData>();
			this.bLabel.UsesGlobalPropertyDescriptors = false;
			PropertyDescriptorList propertyDescriptors = this.bLabel.PropertyDescriptors;


			sNewSalesReport sNewSalesReport = new sNewSalesReport();
			xReportDesigner xReportDesigner = new xReportDesigner();
			sNewSalesReport.DataSource = this.bLabel;
			xReportDesigner.DesignPanel.OpenReport(sNewSalesReport);
			xReportDesigner.FileName = pathFolder + "\\Label\\NewCustomerReport.repx";
			rDesigner = xReportDesigner;
		}

		private void mSalesButton_Click(object sender, EventArgs e)
		{
			// The wait cursor covers the designer build; the form closes right after, so ShowForm
			// can return rDesigner.
			this.Cursor = Cursors.WaitCursor;
			this.StartSalesReport();
			this.Close();
		}

		private void mCancelButton_Click(object sender, EventArgs e)
		{
			// Clears any designer left over from an earlier call, so ShowForm returns null.
			rDesigner = null;
			this.Close();
		}

		private void mInventoryButton_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.StartInventoryReport();
			this.Close();
		}

		private void mPurchaseButton_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.StartPurchaseReport();
			this.Close();
		}

		private void mEmployeeButton_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.StartEmployeeReport();
			this.Close();
		}

		private void mCustomerButton_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.StartCustomerReport();
			this.Close();
		}

		private void mLabelButton_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.StartLabelReport();
			this.Close();
		}
	}
}
