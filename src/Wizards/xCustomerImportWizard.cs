using System;
using System.Collections;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;
using IdeaBlade.Util;

using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

using Model;

namespace WindowsApplication2.Wizards
{
    public partial class xCustomerImportWizard : XtraForm
    {

        public xCustomerImportWizard(PersistenceManager pPersMgr, List<cDataImportData> importData)
        {
            InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName + " - Customer Import Wizard. Company: " + 
                WindowsApplication2.Helper_Classes.cCompany.CompanyName;
            mPersMgr = pPersMgr;
            mImportData = importData;
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

        }

        // **********************************************************************
        // Step 1. Select Options on Import File
        // **********************************************************************
        private void xCustomerImportWizard_Load(object sender, EventArgs e)
        {
            // From Spreadsheet to Temporary table 
            Cursor.Current = Cursors.WaitCursor;
            LoadColNames();             // Column ComboBox
            mDataImportBS.DataSource = (object)mImportData; // Load Column From Import File
            ConfigureBindingSources();  // Binding Source To use in LookUp.
            MakeColVisible();           // Make Columns Visible
            CheckFirstRow();            // Check if file header row


            NextPressedTab01 = false;
            NextPressedTab02 = false;
            NextPressedTab03 = false;
            NextPressedTab04 = false;
        }

        private void ConfigureBindingSources()
        {
            mCustomer = new EntityList<Model.Customer>();
            mCustomerBS.DataSource = (object)mCustomer;

            mAddress = new EntityList<Addresses>();
            mZipCode = new EntityList<ZipCodes>();
        }

        private void LoadColNames()
        {
            mColNames = new ArrayList();

            cColNames cName = new cColNames();

            mColNames.Add(new cColNames("-Do Not Import-"));
            mColNames.Add(new cColNames("CustomerId"));
            mColNames.Add(new cColNames("First Name"));            
            mColNames.Add(new cColNames("Last Name"));       
            mColNames.Add(new cColNames("Company"));
            mColNames.Add(new cColNames("Address 1"));
            mColNames.Add(new cColNames("Address 2"));
            mColNames.Add(new cColNames("City"));
            mColNames.Add(new cColNames("State"));
            mColNames.Add(new cColNames("Zip"));
            mColNames.Add(new cColNames("Phone"));
            mColNames.Add(new cColNames("Fax"));
            mColNames.Add(new cColNames("Cell"));
            mColNames.Add(new cColNames("Email"));
            mColNames.Add(new cColNames("Store Credit"));
            mColNames.Add(new cColNames("Track Date 1"));
            mColNames.Add(new cColNames("Track Date 2"));
            mColNames.Add(new cColNames("Track Date 3"));
            mColNames.Add(new cColNames("Track Date 4"));
            mColNames.Add(new cColNames("Track Date 5"));
            mColNames.Add(new cColNames("UDF1"));
            mColNames.Add(new cColNames("UDF2"));
            mColNames.Add(new cColNames("UDF3"));
            mColNames.Add(new cColNames("OnAccount Balance"));

            mColNamesBS.DataSource = mColNames;


            // To Compare below
            mColNamesSimple = new ArrayList();
            mColNamesSimple.Add("CustomerId");
            mColNamesSimple.Add("First Name");
            mColNamesSimple.Add("Last Name");
            mColNamesSimple.Add("Company");
            mColNamesSimple.Add("Address 1");
            mColNamesSimple.Add("Address 2");
            mColNamesSimple.Add("City");
            mColNamesSimple.Add("State");
            mColNamesSimple.Add("Zip");
            mColNamesSimple.Add("Phone");
            mColNamesSimple.Add("Fax");
            mColNamesSimple.Add("Cell");
            mColNamesSimple.Add("Email");
            mColNamesSimple.Add("Store Credit");
            mColNamesSimple.Add("Track Date 1");
            mColNamesSimple.Add("Track Date 2");
            mColNamesSimple.Add("Track Date 3");
            mColNamesSimple.Add("Track Date 4");
            mColNamesSimple.Add("Track Date 5");
            mColNamesSimple.Add("UDF1");
            mColNamesSimple.Add("UDF2");
            mColNamesSimple.Add("UDF3");
            mColNamesSimple.Add("OnAccount Balance");
        }


        private void MakeColVisible()
        {
            int numCols = TempSettings.Default.aColCount + 1;
           
            if (numCols < 25) 
            { 
                colCol25.Visible = false; 
                mCol25Edit.Visible = false; 
                labelCol25.Visible = false; 
            } else 
            { 
                colCol25.Visible = true; 
                mCol25Edit.Visible = true; 
                labelCol25.Visible = true; 
            }

            if (numCols < 24) 
            { 
                colCol24.Visible = false; 
                mCol24Edit.Visible = false; 
                labelCol24.Visible = false; 
            } else 
            { 
                colCol24.Visible = true; 
                mCol24Edit.Visible = true; 
                labelCol24.Visible = true; 
            }

            if (numCols < 23) 
            { 
                colCol23.Visible = false; 
                mCol23Edit.Visible = false; 
                labelCol23.Visible = false; 
            } else 
            { 
                colCol23.Visible = true; 
                mCol23Edit.Visible = true; 
                labelCol23.Visible = true; 
            }

            if (numCols < 22) 
            { 
                colCol22.Visible = false; 
                mCol22Edit.Visible = false; 
                labelCol22.Visible = false; 
            } else 
            { 
                colCol22.Visible = true; 
                mCol22Edit.Visible = true; 
                labelCol22.Visible = true; 
            }

            if (numCols < 21) 
            { 
                colCol21.Visible = false; 
                mCol21Edit.Visible = false; 
                labelCol21.Visible = false; 
            } else 
            { 
                colCol21.Visible = true; 
                mCol21Edit.Visible = true; 
                labelCol21.Visible = true; 
            }

            if (numCols < 20) 
            { 
                colCol20.Visible = false; 
                mCol20Edit.Visible = false; 
                labelCol20.Visible = false; 
            } else 
            { 
                colCol20.Visible = true; 
                mCol20Edit.Visible = true; 
                labelCol20.Visible = true; 
            }

            if (numCols < 19) 
            { 
                colCol19.Visible = false; 
                mCol19Edit.Visible = false; 
                labelCol19.Visible = false; 
            } else 
            { 
                colCol19.Visible = true; 
                mCol19Edit.Visible = true; 
                labelCol19.Visible = true; 
            }

            if (numCols < 18) 
            { 
                colCol18.Visible = false; 
                mCol18Edit.Visible = false; 
                labelCol18.Visible = false; 
            } else 
            { 
                colCol18.Visible = true; 
                mCol18Edit.Visible = true; 
                labelCol18.Visible = true; 
            }

            if (numCols < 17) 
            { 
                colCol17.Visible = false; 
                mCol17Edit.Visible = false; 
                labelCol17.Visible = false; 
            } else 
            { 
                colCol17.Visible = true; 
                mCol17Edit.Visible = true; 
                labelCol17.Visible = true; 
            }

            if (numCols < 16) 
            { 
                colCol16.Visible = false; 
                mCol16Edit.Visible = false; 
                labelCol16.Visible = false; 
            } else 
            { 
                colCol16.Visible = true; 
                mCol16Edit.Visible = true; 
                labelCol16.Visible = true; 
            }

            if (numCols < 15) 
            { 
                colCol15.Visible = false; 
                mCol15Edit.Visible = false; 
                labelCol15.Visible = false; 
            } else 
            { 
                colCol15.Visible = true; 
                mCol15Edit.Visible = true; 
                labelCol15.Visible = true; 
            }

            if (numCols < 14) 
            { 
                colCol14.Visible = false; 
                mCol14Edit.Visible = false; 
                labelCol14.Visible = false; 
            } else 
            { 
                colCol14.Visible = true; 
                mCol14Edit.Visible = true; 
                labelCol14.Visible = true; 
            }

            if (numCols < 13) 
            { 
                colCol13.Visible = false; 
                mCol13Edit.Visible = false; 
                labelCol13.Visible = false; 
            } else 
            { 
                colCol13.Visible = true; 
                mCol13Edit.Visible = true; 
                labelCol13.Visible = true; 
            }

            if (numCols < 12) 
            { 
                colCol12.Visible = false; 
                mCol12Edit.Visible = false; 
                labelCol12.Visible = false; 
            } else 
            { 
                colCol12.Visible = true; 
                mCol12Edit.Visible = true; 
                labelCol12.Visible = true; 
            }

            if (numCols < 11) 
            { 
                colCol11.Visible = false; 
                mCol11Edit.Visible = false; 
                labelCol11.Visible = false; 
            } else 
            { 
                colCol11.Visible = true; 
                mCol11Edit.Visible = true; 
                labelCol11.Visible = true; 
            }

            if (numCols < 10) 
            { 
                colCol10.Visible = false; 
                mCol10Edit.Visible = false; 
                labelCol10.Visible = false; 
            } else 
            { 
                colCol10.Visible = true; 
                mCol10Edit.Visible = true; 
                labelCol10.Visible = true; 
            }

            if (numCols < 9) 
            { 
                colCol09.Visible = false; 
                mCol09Edit.Visible = false; 
                labelCol09.Visible = false; 
            } else 
            { 
                colCol09.Visible = true; 
                mCol09Edit.Visible = true; 
                labelCol09.Visible = true; 
            }

            if (numCols < 8) 
            { 
                colCol08.Visible = false; 
                mCol08Edit.Visible = false; 
                labelCol08.Visible = false; 
            } else 
            { 
                colCol08.Visible = true; 
                mCol08Edit.Visible = true; 
                labelCol08.Visible = true; 
            }
        
            if (numCols < 7) 
            { 
                colCol07.Visible = false; 
                mCol07Edit.Visible = false; 
                labelCol07.Visible = false; 
            } else 
            { 
                colCol07.Visible = true; 
                mCol07Edit.Visible = true; 
                labelCol07.Visible = true; 
            }

            if (numCols < 6) 
            { 
                colCol06.Visible = false; 
                mCol06Edit.Visible = false; 
                labelCol06.Visible = false; 
            } else 
            { 
                colCol06.Visible = true; 
                mCol06Edit.Visible = true; 
                labelCol06.Visible = true; 
            }

            if (numCols < 5) 
            { 
                colCol05.Visible = false; 
                mCol05Edit.Visible = false; 
                labelCol05.Visible = false; 
            } else 
            { 
                colCol05.Visible = true; 
                mCol05Edit.Visible = true; 
                labelCol05.Visible = true; 
            }

            if (numCols < 4) 
            { 
                colCol04.Visible = false; 
                mCol04Edit.Visible = false; 
                labelCol04.Visible = false; 
            } else 
            { 
                colCol04.Visible = true; 
                mCol04Edit.Visible = true; 
                labelCol04.Visible = true; 
            }

            if (numCols < 3) 
            { 
                colCol03.Visible = false; 
                mCol03Edit.Visible = false; 
                labelCol03.Visible = false; 
            } else 
            { 
                colCol03.Visible = true; 
                mCol03Edit.Visible = true; 
                labelCol03.Visible = true; 
            }

            if (numCols < 2) 
            { 
                colCol02.Visible = false; 
                mCol02Edit.Visible = false; 
                labelCol02.Visible = false; 
            } else 
            { 
                colCol02.Visible = true; 
                mCol02Edit.Visible = true; 
                labelCol02.Visible = true; 
            }

            if (numCols < 1) 
            { 
                colCol01.Visible = false; 
                mCol01Edit.Visible = false; 
                labelCol01.Visible = false; 
            } else 
            { 
                colCol01.Visible = true; 
                mCol01Edit.Visible = true; 
                labelCol01.Visible = true; 
            }
        }


        private void CheckFirstRow()
        {
            if (mImportData.Count > 0)
            {
                cDataImportData firstRow = mImportData[0];
                if (firstRow.Col01 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col01.Trim()))
                        mCol01Edit.Text = firstRow.Col01.Trim();
                }
                if (firstRow.Col02 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col02.Trim()))
                        mCol02Edit.Text = firstRow.Col02.Trim();
                }
                if (firstRow.Col03 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col03.Trim()))
                        mCol03Edit.Text = firstRow.Col03.Trim();
                }
                if (firstRow.Col04 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col04.Trim()))
                        mCol04Edit.Text = firstRow.Col04.Trim();
                }
                if (firstRow.Col05 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col05.Trim()))
                        mCol05Edit.Text = firstRow.Col05.Trim();
                }
                if (firstRow.Col06 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col06.Trim()))
                        mCol06Edit.Text = firstRow.Col06.Trim();
                }
                if (firstRow.Col07 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col07.Trim()))
                        mCol07Edit.Text = firstRow.Col07.Trim();
                }
                if (firstRow.Col08 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col08.Trim()))
                        mCol08Edit.Text = firstRow.Col08.Trim();
                }
                if (firstRow.Col09 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col09.Trim()))
                        mCol09Edit.Text = firstRow.Col09.Trim();
                }
                if (firstRow.Col10 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col10.Trim()))
                        mCol10Edit.Text = firstRow.Col10.Trim();
                }
                if (firstRow.Col11 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col11.Trim()))
                        mCol11Edit.Text = firstRow.Col11.Trim();
                }
                if (firstRow.Col12 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col12.Trim()))
                        mCol12Edit.Text = firstRow.Col12.Trim();
                }
                if (firstRow.Col13 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col13.Trim()))
                        mCol13Edit.Text = firstRow.Col13.Trim();
                }
                if (firstRow.Col14 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col14.Trim()))
                        mCol14Edit.Text = firstRow.Col14.Trim();
                }
                if (firstRow.Col15 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col15.Trim()))
                        mCol15Edit.Text = firstRow.Col15.Trim();
                }
                if (firstRow.Col16 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col16.Trim()))
                        mCol16Edit.Text = firstRow.Col16.Trim();
                }
                if (firstRow.Col17 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col17.Trim()))
                        mCol17Edit.Text = firstRow.Col17.Trim();
                }
                if (firstRow.Col18 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col18.Trim()))
                        mCol18Edit.Text = firstRow.Col18.Trim();
                }
                if (firstRow.Col19 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col19.Trim()))
                        mCol19Edit.Text = firstRow.Col19.Trim();
                }
                if (firstRow.Col20 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col20.Trim()))
                        mCol20Edit.Text = firstRow.Col20.Trim();
                }
                if (firstRow.Col21 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col21.Trim()))
                        mCol21Edit.Text = firstRow.Col21.Trim();
                }
                if (firstRow.Col22 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col22.Trim()))
                        mCol22Edit.Text = firstRow.Col22.Trim();
                }
                if (firstRow.Col23 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col23.Trim()))
                        mCol23Edit.Text = firstRow.Col23.Trim();
                }
                if (firstRow.Col24 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col24.Trim()))
                        mCol24Edit.Text = firstRow.Col24.Trim();
                }
                if (firstRow.Col25 != null)
                {
                    if (mColNamesSimple.Contains(firstRow.Col25.Trim()))
                        mCol25Edit.Text = firstRow.Col25.Trim();
                }
            }
        }


        // **********************************************************************
        // Step 2. Generate Convert to see if values found or need to create.
        // **********************************************************************
        private void CreateConvertTable()
        {
            DateTime sTime = DateTime.Now;
            panelProcessing.Visible = true;
            panelProcessing.Refresh();

            mConvertData = new List<cDataImportCustomer>();

            mCustomer = new EntityList<Customer>();
            mCustomer.ReplaceRange(cPersistenceHelper.GetCustomer_All(mPersMgr));

            tempDepartmentCreate = new ArrayList();
            tempDepartmentFound = new ArrayList();

            int startOfTable = 0;
            if (mHeaderRow.Checked)
            {
                // bypass header row
                startOfTable = 1;
            }

            int tableCount = mImportData.Count;
            for (int count = startOfTable; count < tableCount; count++)
            {
                SetProcessStatus("Processing....", count, tableCount);

                cDataImportCustomer aNew = new cDataImportCustomer();

                cDataImportData imported = mImportData[count];

                if (mCol01Edit.EditValue != null) aNew.SetField(mCol01Edit.EditValue.ToString(), (imported.Col01 ?? "").Trim());
                if (mCol02Edit.EditValue != null) aNew.SetField(mCol02Edit.EditValue.ToString(), (imported.Col02 ?? "").Trim());
                if (mCol03Edit.EditValue != null) aNew.SetField(mCol03Edit.EditValue.ToString(), (imported.Col03 ?? "").Trim());
                if (mCol04Edit.EditValue != null) aNew.SetField(mCol04Edit.EditValue.ToString(), (imported.Col04 ?? "").Trim());
                if (mCol05Edit.EditValue != null) aNew.SetField(mCol05Edit.EditValue.ToString(), (imported.Col05 ?? "").Trim());
                if (mCol06Edit.EditValue != null) aNew.SetField(mCol06Edit.EditValue.ToString(), (imported.Col06 ?? "").Trim());

                if (mCol07Edit.EditValue != null) aNew.SetField(mCol07Edit.EditValue.ToString(), (imported.Col07 ?? "").Trim());
                if (mCol08Edit.EditValue != null) aNew.SetField(mCol08Edit.EditValue.ToString(), (imported.Col08 ?? "").Trim());
                if (mCol09Edit.EditValue != null) aNew.SetField(mCol09Edit.EditValue.ToString(), (imported.Col09 ?? "").Trim());
                if (mCol10Edit.EditValue != null) aNew.SetField(mCol10Edit.EditValue.ToString(), (imported.Col10 ?? "").Trim());
                if (mCol11Edit.EditValue != null) aNew.SetField(mCol11Edit.EditValue.ToString(), (imported.Col11 ?? "").Trim());
                if (mCol12Edit.EditValue != null) aNew.SetField(mCol12Edit.EditValue.ToString(), (imported.Col12 ?? "").Trim());

                if (mCol13Edit.EditValue != null) aNew.SetField(mCol13Edit.EditValue.ToString(), (imported.Col13 ?? "").Trim());
                if (mCol14Edit.EditValue != null) aNew.SetField(mCol14Edit.EditValue.ToString(), (imported.Col14 ?? "").Trim());
                if (mCol15Edit.EditValue != null) aNew.SetField(mCol15Edit.EditValue.ToString(), (imported.Col15 ?? "").Trim());
                if (mCol16Edit.EditValue != null) aNew.SetField(mCol16Edit.EditValue.ToString(), (imported.Col16 ?? "").Trim());
                if (mCol17Edit.EditValue != null) aNew.SetField(mCol17Edit.EditValue.ToString(), (imported.Col17 ?? "").Trim());
                if (mCol18Edit.EditValue != null) aNew.SetField(mCol18Edit.EditValue.ToString(), (imported.Col18 ?? "").Trim());

                if (mCol19Edit.EditValue != null) aNew.SetField(mCol19Edit.EditValue.ToString(), (imported.Col19 ?? "").Trim());            
                if (mCol20Edit.EditValue != null) aNew.SetField(mCol20Edit.EditValue.ToString(), (imported.Col20 ?? "").Trim());
                if (mCol21Edit.EditValue != null) aNew.SetField(mCol21Edit.EditValue.ToString(), (imported.Col21 ?? "").Trim());
                if (mCol22Edit.EditValue != null) aNew.SetField(mCol22Edit.EditValue.ToString(), (imported.Col22 ?? "").Trim());
                if (mCol23Edit.EditValue != null) aNew.SetField(mCol23Edit.EditValue.ToString(), (imported.Col23 ?? "").Trim());
                if (mCol24Edit.EditValue != null) aNew.SetField(mCol24Edit.EditValue.ToString(), (imported.Col24 ?? "").Trim());
                if (mCol25Edit.EditValue != null) aNew.SetField(mCol25Edit.EditValue.ToString(), (imported.Col25 ?? "").Trim());


                if (aNew.CustomerId != "")
                    if (aNew.FirstName != "" | aNew.LastName != "")
                        mConvertData.Add(aNew);

                // Look UP.
                try
                {
                    bool foundIt = false;

                    // temp CompanyCode is to Payor Code.
                    Customer aDepartment = mCustomer.Find(p=> p.CustomerId == (aNew.CustomerId));
                    if( aDepartment != null )
                        if (aDepartment.CompanyCode.HasValue)
                        {
                            foundIt = true;
                            aNew.CustomerCode = aDepartment.CustomerCode;
                            aNew.ConfirmCreate = false;

                            if (!tempDepartmentFound.Contains(aNew.CustomerId))
                                tempDepartmentFound.Add(aNew.CustomerId);
                        }

                    if (!foundIt)
                        if (!tempDepartmentCreate.Contains(aNew.CustomerId))
                            tempDepartmentCreate.Add(aNew.CustomerId);
                }
                catch
                {
                }
            }

            mConvertDataBS.DataSource = (object)mConvertData;

            textCustomerCreate.Text = tempDepartmentCreate.Count.ToString();
            textCustomerFound.Text = tempDepartmentFound.Count.ToString();

            TraceFns.WriteLineIf(true, "Create Convert Table Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(sTime)));
        }

        private void LoadConfirmTable()
        {
            Predicate<cDataImportCustomer> aPredicate =
                delegate(cDataImportCustomer pData)
                {
                    if (pData.ConfirmCreate) return true;
                    else return false;
                };

            mConfirmData = mConvertData.FindAll(aPredicate);

            mConfirmDataBS.DataSource = (object)mConfirmData;
        }

        // **********************************************************************
        // Step 3. Process the various import items
        // **********************************************************************
        private void ProcessImportItems()
        {
            DateTime sTime = DateTime.Now;

            panelProcessing_Confirm.Visible = true;
            panelProcessing_Confirm.Refresh();

            mImported = new List<cDataImportCustomer>();

            int tableCount = mConfirmData.Count;

            ProcessCreateItems();

            mImportedBS.DataSource = (object)mImportErrorList;
        }
    }
}
