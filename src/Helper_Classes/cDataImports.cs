/*
 * Reads a CSV or text file the user picks into a shared list of rows, each holding up to 25 string
 * fields, and hands that list to the import or update wizard for inventory, customers or vendors.
 * Each of the five static wizard entry points checks the Sec_InventoryImport permission and then
 * the daily security code prompt. Only then does it create a fresh cDataImportClass and call the
 * matching Start method. That method shows the file dialog, reads the file line by line and opens
 * the wizard only when at least one row was read. ImportPriceCostFile skips the checks and the
 * wizard and just returns the list. Each line is split by 25 ParseLine calls that consume it
 * through shared instance state, and the first line's field count goes to
 * TempSettings.Default.aColCount.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using WindowsApplication2.Wizards;
using WindowsApplication2.Prompts;
using WindowsApplication2.Settings;
using DevExpress.XtraEditors;

using IdeaBlade.Persistence;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Holds the fields of one line of the imported file as strings, Col01 being the first field;
    /// fields past the 25th on a line are not kept anywhere.
    /// </summary>
    public class cDataImportData
    {
        //this is a location for a generic import data class
        //this class will store data for one row in the select file
        private string col01;
        private string col02;
        private string col03;
        private string col04;
        private string col05;
        private string col06;
        private string col07;
        private string col08;
        private string col09;
        private string col10;
        private string col11;
        private string col12;
        private string col13;
        private string col14;
        private string col15;
        private string col16;
        private string col17;
        private string col18;
        private string col19;
        private string col20;
        private string col21;
        private string col22;
        private string col23;
        private string col24;
        private string col25;
        private string importLine;

        /// <summary>
        /// Sets only the first twenty columns to empty; Col21 to Col25 and ImportLine stay null
        /// until assigned, and ReadFile assigns all 25 columns for every row it builds.
        /// </summary>
        public cDataImportData()
        {
            col01 = "";
            col02 = "";
            col03 = "";
            col04 = "";
            col05 = "";
            col06 = "";
            col07 = "";
            col08 = "";
            col09 = "";
            col10 = "";
            col11 = "";
            col12 = "";
            col13 = "";
            col14 = "";
            col15 = "";
            col16 = "";
            col17 = "";
            col18 = "";
            col19 = "";
            col20 = "";
        }

        public string Col01
        {
            get { return col01; }
            set { col01 = value; }
        }

        public string Col02
        {
            get { return col02; }
            set { col02 = value; }
        }

        public string Col03
        {
            get { return col03; }
            set { col03 = value; }
        }

        public string Col04
        {
            get { return col04; }
            set { col04 = value; }
        }

        public string Col05
        {
            get { return col05; }
            set { col05 = value; }
        }

        public string Col06
        {
            get { return col06; }
            set { col06 = value; }
        }

        public string Col07
        {
            get { return col07; }
            set { col07 = value; }
        }

        public string Col08
        {
            get { return col08; }
            set { col08 = value; }
        }

        public string Col09
        {
            get { return col09; }
            set { col09 = value; }
        }

        public string Col10
        {
            get { return col10; }
            set { col10 = value; }
        }

        public string Col11
        {
            get { return col11; }
            set { col11 = value; }
        }

        public string Col12
        {
            get { return col12; }
            set { col12 = value; }
        }

        public string Col13
        {
            get { return col13; }
            set { col13 = value; }
        }

        public string Col14
        {
            get { return col14; }
            set { col14 = value; }
        }

        public string Col15
        {
            get { return col15; }
            set { col15 = value; }
        }

        public string Col16
        {
            get { return col16; }
            set { col16 = value; }
        }

        public string Col17
        {
            get { return col17; }
            set { col17 = value; }
        }

        public string Col18
        {
            get { return col18; }
            set { col18 = value; }
        }

        public string Col19
        {
            get { return col19; }
            set { col19 = value; }
        }

        public string Col20
        {
            get { return col20; }
            set { col20 = value; }
        }

        public string Col21
        {
            get { return col21; }
            set { col21 = value; }
        }

        public string Col22
        {
            get { return col22; }
            set { col22 = value; }
        }

        public string Col23
        {
            get { return col23; }
            set { col23 = value; }
        }

        public string Col24
        {
            get { return col24; }
            set { col24 = value; }
        }

        public string Col25
        {
            get { return col25; }
            set { col25 = value; }
        }

        public string ImportLine
        {
            get { return importLine; }
            set { importLine = value; }
        }
        
    }

    public class cDataImportClass
    {

        /// <summary>
        /// Static, so every instance shares it: each SelectFile call replaces it with a new list,
        /// and callers read it right after. Once SelectFile returns it is not null, because the
        /// cancel, read and error paths each assign a new list.
        /// </summary>
        private static List<cDataImportData> mImportData;

        /// <summary>
        /// Separator for unquoted fields; a field that opens with a quote is instead ended by a
        /// quote followed by a comma, which ParseLine uses directly.
        /// </summary>
        private string DelimChar = ",";
        private string HelpChar = "";
        private string HelpCharEnd = "";
        /// <summary>
        /// Inside a quoted field a doubled quote stands for one quote: ParseLine replaces
        /// replaceOld with replaceNew, so a""b becomes a"b.
        /// </summary>
        private string replaceOld = Char.ConvertFromUtf32(34) + Char.ConvertFromUtf32(34);
        private string replaceNew = Char.ConvertFromUtf32(34);
        private int colCount = 0;
        private int lineCount = 0;

        //this method will return a list of the import data
        static public List<cDataImportData> ImportPriceCostFile()
        {
            cDataImportClass cDataImport = new cDataImportClass();

            cDataImport.UpdateCosts();

            // The list is empty if the user cancelled or the file could not be read; no permission
            // check or security prompt is made on this path.
            return cDataImportClass.mImportData;

        }

        /// <summary>
        /// Shows the file dialog and reads the chosen file into mImportData under a wait cursor,
        /// without opening any wizard.
        /// </summary>
        public void UpdateCosts()
        {
            Cursor.Current = Cursors.WaitCursor;

            SelectFile();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reads the file and, only when at least one line was read, shows the inventory import
        /// wizard modally with the shared list; the cursor returns to default only after the wizard
        /// closes.
        /// </summary>
        public void StartDataImport(PersistenceManager pPersMgr)
        {
            Cursor.Current = Cursors.WaitCursor;

            SelectFile();

            if (cDataImportClass.mImportData.Count > 0)
            {
                xInvImportWizard pWiz = new xInvImportWizard(pPersMgr, cDataImportClass.mImportData);
                pWiz.ShowDialog();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The static entry points all follow this order: permission flag, then daily security code
        /// prompt, then a new instance. A missing permission shows a message, while a failed prompt
        /// ends with nothing shown.
        /// </summary>
        static public void InventoryImport(PersistenceManager pPersMgr)
        {
            if (cEmployee.Sec_InventoryImport)
            {
                if (xDailySecurityCodePrompt.ShowForm())
                {
                    cDataImportClass cDataImport = new cDataImportClass();
                    cDataImport.StartDataImport(pPersMgr);
                }
            }
            else
            {
                XtraMessageBox.Show("User cannot run this function");
            }
        }

        /// <summary>
        /// Same flow as StartDataImport, but the list goes to the inventory update wizard through
        /// its static ShowForm.
        /// </summary>
        public void StartInventoryUpdate(PersistenceManager pPersMgr)
        {
            Cursor.Current = Cursors.WaitCursor;

            SelectFile();

            if (cDataImportClass.mImportData.Count > 0)
            {
                xInvUpdateWizard.ShowForm(pPersMgr, cDataImportClass.mImportData);
            }

            Cursor.Current = Cursors.Default;
        }

        static public void InventoryUpdate(PersistenceManager pPersMgr)
        {
            if (cEmployee.Sec_InventoryImport)
            {
                if (xDailySecurityCodePrompt.ShowForm())
                {
                    cDataImportClass cDataImport = new cDataImportClass();
                    cDataImport.StartInventoryUpdate(pPersMgr);
                }
            }
            else
            {
                XtraMessageBox.Show("User cannot run this function");
            }
        }

        public void StartCustomerImport(PersistenceManager pPersMgr)
        {
            Cursor.Current = Cursors.WaitCursor;

            SelectFile();

            if (cDataImportClass.mImportData.Count > 0)
            {
                xCustomerImportWizard pWiz = new xCustomerImportWizard(pPersMgr, cDataImportClass.mImportData);
                pWiz.ShowDialog();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Customer and vendor imports check the same Sec_InventoryImport flag as the inventory
        /// entry points.
        /// </summary>
        static public void CustomerImport(PersistenceManager pPersMgr)
        {
            if (cEmployee.Sec_InventoryImport)
            {
                if (xDailySecurityCodePrompt.ShowForm())
                {
                    cDataImportClass mDataImport = new cDataImportClass();
                    mDataImport.StartCustomerImport(pPersMgr);
                }
            }
            else
            {
                XtraMessageBox.Show("User cannot run this function");
            }
        }

        /// <summary>
        /// Same flow, handing the list to the customer update wizard through its static ShowForm.
        /// </summary>
        public void StartCustomerOnAccountUpdate(PersistenceManager pPersMgr)
        {
            Cursor.Current = Cursors.WaitCursor;

            SelectFile();

            if (cDataImportClass.mImportData.Count > 0)
            {
                xCustomerUpdateWizard.ShowForm(pPersMgr, cDataImportClass.mImportData);
            }

            Cursor.Current = Cursors.Default;
        }

        static public void CustomerOnAccountUpdate(PersistenceManager pPersMgr)
        {
            if (cEmployee.Sec_InventoryImport)
            {
                if (xDailySecurityCodePrompt.ShowForm())
                {
                    cDataImportClass cDataImport = new cDataImportClass();
                    cDataImport.StartCustomerOnAccountUpdate(pPersMgr);
                }
            }
            else
            {
                XtraMessageBox.Show("User cannot run this function");
            }
        }

        //this section deals with vendor add
        public void StartVendorImport(PersistenceManager pPersMgr)
        {
            Cursor.Current = Cursors.WaitCursor;

            SelectFile();

            if (cDataImportClass.mImportData.Count > 0)
            {
                xVendorImportWizard pWiz = new xVendorImportWizard(pPersMgr, cDataImportClass.mImportData);
                pWiz.ShowDialog();
            }

            Cursor.Current = Cursors.Default;
        }
        
        static public void VendorImport(PersistenceManager pPersMgr)
        {
            if (cEmployee.Sec_InventoryImport)
            {
                if (xDailySecurityCodePrompt.ShowForm())
                {
                    cDataImportClass mDataImport = new cDataImportClass();
                    mDataImport.StartVendorImport(pPersMgr);
                }
            }
            else
            {
                XtraMessageBox.Show("User cannot run this function");
            }
        }

        /// <summary>
        /// Per-line working state shared by ReadFile and ParseLine: aImportData is the row being
        /// filled, and inputLine is the unread rest of the current line, shortened by each
        /// ParseLine call.
        /// </summary>
        private cDataImportData aImportData;
        private string inputLine;


        /// <summary>
        /// Kept as a field so ReadFile can open the file name chosen in SelectFile.
        /// </summary>
        private OpenFileDialog ofn;
        /// <summary>
        /// Only the Cancel result skips reading; any other result reads ofn.FileName. A failure
        /// inside ReadFile resets the list to empty before the error message, so rows read before
        /// the failure are discarded and callers get either the whole file or nothing.
        /// </summary>
        private void SelectFile()
        {
            ofn = new OpenFileDialog();

            ofn.Filter = "CSV Files (*.csv)|*.csv|Text Files (*.txt)|*.txt";
            ofn.Title = "Type File";

            DialogResult dResult = ofn.ShowDialog();

            //if the dialog is a cancel, go to blank
            if (dResult == DialogResult.Cancel)
            {
                cDataImportClass.mImportData = new List<cDataImportData>();
            }
            else
            {
                //now find the file and read it into the list
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    ReadFile();
                }
                catch
                {
                    mImportData = new List<cDataImportData>();
                    XtraMessageBox.Show("Error opening file", "File Error");
                }
            }

        }

        /// <summary>
        /// Turns false once ParseLine has taken the last field of the current line; from then on
        /// ParseLine returns empty strings for the remaining columns until ReadFile sets it back
        /// for the next line.
        /// </summary>
        private bool notEndLine = true;

        /// <summary>
        /// Builds one row per line, empty lines included; an empty line gives 25 empty columns
        /// because ParseLine returns an empty string for an empty inputLine.
        /// </summary>
        private void ReadFile()
        {
            inputLine = "";

            cDataImportClass.mImportData = new List<cDataImportData>();

            // read a text file  
            FileStream fs = new FileStream(ofn.FileName, FileMode.Open, FileAccess.Read);
            StreamReader sReader = new StreamReader(fs);

            //loop through each line
            while ((inputLine = sReader.ReadLine()) != null)
            {
                lineCount = lineCount + 1;

                // Each ParseLine call takes the next field off the front of inputLine, so these
                // assignments must stay in column order.
                aImportData = new cDataImportData();

                //get the up to 25 columns. If a column doesn't exist, than the method will giver the value of ""
                aImportData.Col01 = ParseLine();
                aImportData.Col02 = ParseLine();
                aImportData.Col03 = ParseLine();
                aImportData.Col04 = ParseLine();
                aImportData.Col05 = ParseLine();
                aImportData.Col06 = ParseLine();
                aImportData.Col07 = ParseLine();
                aImportData.Col08 = ParseLine();
                aImportData.Col09 = ParseLine();
                aImportData.Col10 = ParseLine();
                aImportData.Col11 = ParseLine();
                aImportData.Col12 = ParseLine();
                aImportData.Col13 = ParseLine();
                aImportData.Col14 = ParseLine();
                aImportData.Col15 = ParseLine();
                aImportData.Col16 = ParseLine();
                aImportData.Col17 = ParseLine();
                aImportData.Col18 = ParseLine();
                aImportData.Col19 = ParseLine();
                aImportData.Col20 = ParseLine();

                aImportData.Col21 = ParseLine();
                aImportData.Col22 = ParseLine();
                aImportData.Col23 = ParseLine();
                aImportData.Col24 = ParseLine();
                aImportData.Col25 = ParseLine();

                cDataImportClass.mImportData.Add(aImportData);
                // Without this reset, the last-field flag set on one line would make every column
                // of each following line empty.
                this.notEndLine = true;

            }

            sReader.Close();

            // For a first line a,b,c this is 2, because the two commas end a and b while c ends
            // with the line and is not counted.
            TempSettings.Default.aColCount = this.colCount;
        }

        /// <summary>
        /// Returns the next field of inputLine and removes it with its separator, or returns an
        /// empty string once the line is used up. A field that opens with a quote ends at the first
        /// quote-comma pair, and any other field ends at the first comma. A field with no separator
        /// after it is the line's last and sets notEndLine to false.
        /// </summary>
        private string ParseLine()
        {

            HelpChar = Char.ConvertFromUtf32(34);
            HelpCharEnd = Char.ConvertFromUtf32(34) + ",";

            string X = "\"";
            string Y = "\",";
            string retValue = "";

            try
            {
                if (notEndLine == false)
                    return retValue;

                if (inputLine.Equals(""))
                {
                    return retValue = "";
                }
                else
                {

                    // For "a ""b""",x the first quote-comma pair is at index 8, so the field is a
                    // "b" once the doubled quotes collapse, and inputLine becomes x.
                    if (inputLine.StartsWith(X))
                    {
                        // " clame
                        int intTmp = inputLine.IndexOf(Y);

                        // An index of 0 only occurs when the line starts with a quote and a comma;
                        // the field is then empty, but the two characters are still removed below.
                        if (intTmp > 0)
                        {
                            retValue = inputLine.Substring(1, intTmp - 1);
                            retValue = retValue.Replace(replaceOld, replaceNew);
                        }

                        // Removing intTmp + 2 characters drops the opening quote, the field, the
                        // closing quote and the comma.
                        if (intTmp > -1)
                        {
                            //remove the data for this column
                            inputLine = inputLine.Remove(0, intTmp + 2);

                            // Only fields of the file's first line are counted.
                            if (lineCount == 1)
                            {
                                colCount = colCount + 1;
                            }

                        }
                        // With no closing quote and comma left, the rest of the line becomes the
                        // last field, without its enclosing quotes when it has both.
                        if (intTmp < 0 & inputLine.Length > 0)
                        {
                            //take all
                            if (inputLine.Length > 1 && inputLine.EndsWith(X))
                                retValue = inputLine.Substring(1, inputLine.Length - 2).Replace(replaceOld, replaceNew);
                            else
                                retValue = inputLine;
                            this.notEndLine = false;
                        }

                    }
                    else if (inputLine.Substring(0, 1) != HelpChar)
                    {
                        //there is no help char so we need to look for a second DelimChar
                        int intTmp = inputLine.IndexOf(DelimChar);

                        // A leading comma gives index 0, which leaves the field empty but still
                        // removes the comma below, so ,b yields an empty field and then b.
                        if (intTmp > 0)
                        {
                            retValue = inputLine.Substring(0, intTmp);
                        }

                        // Removing intTmp + 1 characters drops the field and its comma, so a,b,c
                        // leaves b,c for the next call.
                        if (intTmp > -1)
                        {
                            //remove the data for this column
                            inputLine = inputLine.Remove(0, intTmp + 1);

                            if (lineCount == 1)
                            {
                                colCount = colCount + 1;
                            }

                        }

                        // With no comma left, the unread rest is the line's last field, taken as
                        // it stands with no quote handling.
                        if (intTmp < 0 & inputLine.Length > 0)
                        {
                            //take all
                            retValue = inputLine;
                            this.notEndLine = false;
                        }

                    }
                    else
                    {
                        //there IS a help char and we need to look for help char end

                        //remove help char
                        inputLine = inputLine.Remove(0, 1);
                        int intTmp = inputLine.IndexOf(HelpCharEnd);

                        if (intTmp > 0)
                        {
                            retValue = inputLine.Substring(0, intTmp);
                            retValue = retValue.Replace(replaceOld, replaceNew);
                        }

                        if (intTmp > -1)
                        {
                            //remove the data for this column
                            inputLine = inputLine.Remove(0, intTmp + 2);

                            if (lineCount == 1)
                            {
                                colCount = colCount + 1;
                            }
                        }

                        if (intTmp < 0 & inputLine.Length > 0)
                        {
                            //take all
                            retValue = inputLine;
                            this.notEndLine = false;
                        }
                    }
                }

            }
            catch (Exception)
            {
                // Any exception while splitting gives an empty field and keeps the line open, so
                // the next call still reads from inputLine.
                retValue = "";
                this.notEndLine = true;
            }
            return retValue;
        }

    }
}
