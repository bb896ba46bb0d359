/*
 * Tests that drive the import, export, journal, mail, about and database-setup windows as a user
 * would, then check what reached the database, the disk or a local mail listener. Each test starts
 * a window through Answer and hands it a callback, which fills fields and presses buttons on every
 * form that opens and returns false for forms it does not handle. RunToolkit and RunImport layer
 * on this, answering the toolkit, the daily security code and the file window so a test only
 * scripts its own wizard. Files and names carry sStamp, one value for the whole run, so rows from
 * earlier runs are not mistaken for this run's rows.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;
using WindowsApplication2.Prompts;
using static WindowsApplication2.Tests.Dialogs;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Imports, exports, the QuickBooks link, the journal import, support e-mail and the about box,
    /// each opened from its entry on the setup page, the technician toolkit or the help page.
    /// </summary>
    public class ImportExportTests
    {
        #region Helpers

        /// <summary>
        /// Shared by every test in the run and mixed into file contents, names, SKUs and ids. It
        /// keeps the last eight digits of the tick count, so it is at most 99999999. Leading zeros
        /// are dropped by ToString, so the stamp can be shorter than eight digits.
        /// </summary>
        private static readonly string sStamp = (DateTime.Now.Ticks % 100000000).ToString();

        /// <summary>Types pText into the named field of a form, as a user does.</summary>
        private static void TypeInto(object pOwner, string pField, string pText)
        {
            ((Control)Field(pOwner, pField)).Text = pText;
        }

        /// <summary>
        /// Builds the failure message for assertions from the texts Answer collected, so a failing
        /// test shows what the windows said.
        /// </summary>
        private static string Said(List<string> pShown)
        {
            return string.Join(" | ", pShown);
        }

        /// <summary>Answers the daily security code prompt with today's code, as a technician reads it out.</summary>
        private static bool SecurityCode(Form pForm)
        {
            // The code is day times month, with its digits reversed. For example, on day 12 of
            // month 3 the total is 36 and the code typed is "63". For 5 × 4 = 20 it is "02", and
            // the leading zero is kept because the digits are reversed as characters.
            int aTotal = DateTime.Today.Day * DateTime.Today.Month;
            char[] aCode = aTotal.ToString().ToCharArray();
            Array.Reverse(aCode);
            TypeInto(pForm, "textSecurityCode", new string(aCode));
            // Continue is pressed inside Later, after the code is typed, so the prompt reads the
            // filled field.
            return Later(pForm, () => Press(pForm, "buttonContinue"));
        }

        private static string WriteFile(string pName, string pText)
        {
            // Every file of the run goes to one temporary folder named by sStamp. Tests also use
            // this folder as an export directory.
            string aFolder = Path.Combine(Path.GetTempPath(), "t-import-" + sStamp);
            // CreateDirectory does nothing if the folder already exists, so the first call makes
            // it and later calls reuse it.
            Directory.CreateDirectory(aFolder);
            string aPath = Path.Combine(aFolder, pName);
            // A second call with the same name overwrites the file. Each test uses its own file
            // name.
            File.WriteAllText(aPath, pText);
            return aPath;
        }

        /// <summary>Presses a technician toolkit button, answers the security code and file window, hands on the rest.</summary>
        internal static List<string> RunToolkit(PersistenceManager pPersMgr, string pButton, string pFile, Func<Form, bool> pWizard, DialogResult pResult = DialogResult.OK)
        {
            // Answer passes every form that opens to this callback, and pResult goes to Answer
            // unchanged. The checks run in order: the toolkit window, the security code prompt, a
            // file window, and then the caller's wizard for anything else.
            return Answer(() => xTechnicianToolkit.ShowForm(pPersMgr), f =>
            {
                if (f is xTechnicianToolkit)
                {
                    // The toolkit is closed right after its button is pressed. The import that
                    // button started runs on its own windows, which come back through this same
                    // callback.
                    return Later(f, () => { Press(f, pButton); f.Close(); });
                }
                if (f is xDailySecurityCodePrompt)
                {
                    return SecurityCode(f);
                }
                if (IsFileDialog(f))
                {
                    // The file window is filled with pFile. Journal import passes null here
                    // because its path is typed into the form instead.
                    return Dialogs.ChooseFile(f, pFile);
                }
                return pWizard(f);
            }, pResult);
        }

        /// <summary>
        /// Answers the journal import windows: reads pFile, ticks every receipt listed (kept in pListed
        /// when given) and imports them; false for other windows.
        /// </summary>
        internal static bool ImportJournal(Form pForm, string pFile, List<Helper_Classes.JournalReceipt> pListed = null)
        {
            // The first window takes the journal path. Import then opens the details window, which
            // reaches this method again and is handled by the second branch.
            if (pForm is Prompts.xJournalImport)
            {
                return Later(pForm, () =>
                {
                    TypeInto(pForm, "mFileNameTE", pFile);
                    Press(pForm, "mImportButton");
                });
            }
            return pForm is Prompts.xJournalImportDetails && Later(pForm, () =>
            {
                // Reads the receipts from the form's binding source instead of the grid, so every
                // listed receipt is ticked, including rows the grid does not show.
                List<Helper_Classes.JournalReceipt> aListed = ((BindingSource)Field(pForm, "journalReceiptListBS")).List.Cast<Helper_Classes.JournalReceipt>().ToList();
                aListed.ForEach(r => r.ConfirmImport = true);
                if (pListed != null)
                {
                    // The receipts are appended to the caller's list, not copied into a new list.
                    // This lets the overload below return them after Answer finishes.
                    pListed.AddRange(aListed);
                }
                Press(pForm, "buttonImport");
            });
        }

        /// <summary>Reads pFile through Journal Import, ticks every receipt listed and imports them (answered Yes); returns the receipts listed.</summary>
        internal static List<Helper_Classes.JournalReceipt> ImportJournal(PersistenceManager pPersMgr, string pFile)
        {
            List<Helper_Classes.JournalReceipt> aListed = new List<Helper_Classes.JournalReceipt>();
            // Yes is the answer Answer is given, used to confirm the import.
            Answer(() => Prompts.xJournalImport.ReadJournal(pPersMgr), f => ImportJournal(f, pFile, aListed), DialogResult.Yes);
            return aListed;
        }

        /// <summary>
        /// Makes the export set pName (.csv files, every field) from the setup page's Export Setup
        /// and runs it once for each of pFilterButtons, the button pressed on that run's date filter.
        /// </summary>
        internal static void RunNewExportSet(PersistenceManager pPersMgr, string pName, params string[] pFilterButtons)
        {
            // The setup page is built off screen and only used to press its Export Setup button.
            User_Controls.xSetupOptions_UC aSetup = new User_Controls.xSetupOptions_UC(pPersMgr);
            // Counts the date-filter windows seen so far. The lambda captures it, so each run
            // takes the next entry of pFilterButtons.
            int aRun = 0;
            // Answer's callback sees the set list first. Pressing New inside it opens the edit
            // window, which this same callback fills and saves before the list goes on.
            Answer(() => Press(aSetup, "buttonQBExportSetup"), f =>
            {
                if (f is ExportSetFiles.xExportSetList)
                {
                    return Later(f, () =>
                    {
                        Press(f, "mNewButton");
                        GridView aGrid = (GridView)Field(f, "gridView1");
                        // Finds the saved set by name and focuses it, so Run starts that set.
                        // First throws if the new set is missing from the grid, so a failed save
                        // fails the test here.
                        aGrid.FocusedRowHandle = Enumerable.Range(0, aGrid.RowCount).First(i => ((ExportSet)aGrid.GetRow(i)).Name == pName);
                        for (int i = 0; i < pFilterButtons.Length; i++)
                        {
                            // Each run shows one date filter, answered below. For example, with
                            // two filter buttons the set runs twice, and runs 0 and 1 press
                            // pFilterButtons[0] and then [1].
                            Press(f, "mRunButton");
                        }
                        f.Close();
                    });
                }
                if (f is ExportSetFiles.xExportSetEdit)
                {
                    return Later(f, () =>
                    {
                        TypeInto(f, "mNameTE", pName);
                        TypeInto(f, "mFieldDelimCB", ".csv File");
                        Press(f, "mIncludeAllButton");
                        Press(f, "mSaveButton");
                    });
                }
                // aRun++ moves to the next button after each filter. Passing more filter windows
                // than buttons would index past the end of the array.
                return f is ExportSetFiles.xExportDateFilter && Later(f, () => Press(f, pFilterButtons[aRun++]));
            });
        }

        #endregion

        #region Imports

        /// <summary>
        /// Runs a toolkit import of a file whose first line names the columns, through every wizard
        /// page; pResults reads the results page before the wizard closes.
        /// </summary>
        internal static List<string> RunImport(string pButton, string pFile, PersistenceManager pPersMgr = null, Action<Form> pResults = null)
        {
            // A new login is made only when the caller gives none. The wizard is recognised by a
            // type name ending in ImportWizard, so one handler serves the inventory, customer and
            // vendor imports.
            return RunToolkit(pPersMgr ?? TestDatabase.Login(), pButton, pFile, f => f.GetType().Name.EndsWith("ImportWizard") && Later(f, () =>
            {
                ((CheckBox)Field(f, "mHeaderRow")).Checked = true;
                // The steps go in order: mark the header row, go to preview, select every row,
                // then confirm. pResults runs after confirmation, while the results page is still
                // open, and before Close.
                Press(f, "buttonNext");
                Press(f, "buttonSelectAll_Preview");
                Press(f, "buttonNext_Preview");
                Press(f, "buttonNext_Confirm");
                pResults?.Invoke(f);
                f.Close();
            }));
        }

        private static T FindOne<T>(EntityColumn pColumn, object pValue) where T : Entity
        {
            // Gives null when no row matches, so tests can assert on null with their own message.
            return TestDatabase.Read<T>(pColumn, pValue).FirstOrDefault();
        }

        [Fact]
        public void InventoryImportCreatesTheFileItems()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            string aDesc = "ImpItem" + sStamp, aVend = "InvVend" + sStamp;
            // The barcode is "9" plus the stamp plus "1", so it stays unique per run. The vendor
            // column names a vendor that does not exist yet.
            List<string> aShown = RunImport("buttonInventoryImport", WriteFile("inv.csv",
                "Barcode,Description,Price,Vendor\r\n" +
                "9" + sStamp + "1," + aDesc + ",4.50," + aVend + "\r\n"), aPersMgr);

            Inventory aItem = FindOne<Inventory>(Inventory.DescriptionEntityColumn, aDesc);
            // This asserts before Price is read, so a missing item fails with the window texts
            // instead of a null reference.
            Assert.True(aItem != null, Said(aShown));
            Assert.Equal(4.50m, aItem.Price);
            // New PO lists the vendor the import made by its name.
            Assert.Equal(aVend, PurchasingTestBase.NewPOVendorName(aPersMgr, SetupTests.AddStation(aPersMgr, null), aItem.VendorCode));
            // A Price Level 1 column leaves the item's price as the Price column gives it.
            string aLevelDesc = "ImpLevel" + sStamp;
            // Uses a second file in the same folder with a different name, so the first file is
            // left as it was.
            RunImport("buttonInventoryImport", WriteFile("invlevel.csv",
                "Barcode,Description,Price,Price Level 1\r\n" +
                "9" + sStamp + "3," + aLevelDesc + ",4.50,3.00\r\n"), aPersMgr);
            // The row gives Price 4.50 and Price Level 1 of 3.00. The test expects 4.50.
            Assert.Equal(4.50m, FindOne<Inventory>(Inventory.DescriptionEntityColumn, aLevelDesc).Price);
        }

        [Fact]
        public void InventoryImportLeavesABarcodeOnFileWithItsItem()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            // The old item is given this barcode before the import. The first file row then offers
            // the same barcode for a new item number.
            string aBarcode = "8" + sStamp + "2";
            Inventory aOld = Inventory.Create(aPersMgr, "OldItem" + sStamp, "O" + sStamp, TestDatabase.CompanyCode, 0, false, 0);
            Barcodes.Create(aPersMgr, aBarcode, TestDatabase.CompanyCode, aOld.ItemNum);
            // Both the item and its barcode are saved so the import reads them from the database.
            Assert.True(aPersMgr.SaveChanges().Ok);

            // The second row's minimum is no number, so it is not imported: the results page lists it.
            List<string[]> aResults = null;
            List<string> aShown = RunImport("buttonInventoryImport", WriteFile("invdup.csv",
                "Item Number,Barcode,Description,Min\r\n" +
                "N" + sStamp + "," + aBarcode + ",NewItem" + sStamp + ",1\r\n" +
                "F" + sStamp + ",,BadItem" + sStamp + ",x\r\n"), aPersMgr,
                f => aResults = ((DevExpress.XtraGrid.GridControl)Field(f, "mImportedGC")).GetPrintRows().ToList());

            Assert.True(FindOne<Inventory>(Inventory.DescriptionEntityColumn, "NewItem" + sStamp) != null, Said(aShown));
            // The rejected row is matched by its item number and description, not by position.
            Assert.Contains(aResults, r => r.Contains("F" + sStamp) && r.Contains("BadItem" + sStamp));
            Barcodes aCode = TestDatabase.Read<Barcodes>(Barcodes.BarcodeEntityColumn, aBarcode).Single();
            // After the import, the barcode is still tied to the item that had it, not to the new
            // item from the file.
            Assert.Equal(FindOne<Inventory>(Inventory.SkuEntityColumn, "O" + sStamp).ItemNum, aCode.ItemNum);
        }

        [Fact]
        public void CustomerImportCreatesTheFileCustomers()
        {
            string aLast = "ImpCust" + sStamp;
            // No PersistenceManager is passed, so RunImport logs in on its own. The second row's
            // city is wrapped in double quotes.
            List<string> aShown = RunImport("buttonCustomerImport", WriteFile("cust.csv",
                "CustomerId,First Name,Last Name,City\r\n" +
                "C" + sStamp + ",Ann," + aLast + ",Springfield\r\n" +
                "D" + sStamp + ",Bea," + aLast + "Q,\"Shelbyville\"\r\n"));

            // Looked up by last name. The second customer's last name ends in "Q", which keeps the
            // two lookups apart.
            Customer aCustomer = FindOne<Customer>(Customer.LastNameEntityColumn, aLast);
            Assert.True(aCustomer != null, Said(aShown));
            Assert.Equal("Ann", aCustomer.FirstName);
            // A quoted last column comes in without its quotes.
            Assert.Equal("Shelbyville", FindOne<Customer>(Customer.LastNameEntityColumn, aLast + "Q").City);
        }

        [Fact]
        public void VendorImportCreatesTheFileVendors()
        {
            string aName = "ImpVend" + sStamp;
            // The short name is "IV" plus the stamp's last four digits, which keeps it brief while
            // still changing from run to run.
            List<string> aShown = RunImport("buttonVendorImport", WriteFile("vend.csv",
                "Description,Abv Name,City\r\n" +
                aName + ",IV" + sStamp.Substring(sStamp.Length - 4) + ",Springfield\r\n"));

            Assert.True(FindOne<Vendor>(Vendor.VendorNameEntityColumn, aName) != null, Said(aShown));
        }

        [Fact]
        public void InventoryUpdateSetsThePriceOfTheFileSku()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            string aSku = "U" + sStamp;
            Inventory aItem = Inventory.Create(aPersMgr, "UpdItem" + sStamp, aSku, TestDatabase.CompanyCode, 0, false, 0);
            aItem.Price = 1m;
            Assert.True(aPersMgr.SaveChanges().Ok);

            // The update file has no header line: just the SKU and the new price. The wizard's
            // Update button is pressed and the wizard is closed.
            RunToolkit(aPersMgr, "buttonInventoryUpdate", WriteFile("invupd.csv", aSku + ",7.25\r\n"), f =>
                f is xInvUpdateWizard && Later(f, () => { Press(f, "mUpdateButton"); f.Close(); }));

            Assert.Equal(7.25m, FindOne<Inventory>(Inventory.SkuEntityColumn, aSku).Price);
        }

        [Fact]
        public void CustomerOnAccountUpdateSetsTheFileBalance()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            string aId = "B" + sStamp;
            Customer aCustomer = Customer.Create(aPersMgr, TestDatabase.CompanyCode, 0);
            aCustomer.CustomerId = aId;
            aCustomer.LastName = "Balance";
            Assert.True(aPersMgr.SaveChanges().Ok);

            string aFile = WriteFile("custupd.csv", "CustomerId,OnAccount Balance\r\n" + aId + ",12.50\r\n");
            // Preview is pressed before Update. Yes is given to Answer for the confirmation.
            List<string> aShown = RunToolkit(aPersMgr, "buttonCustomerOnAcctUpdate", aFile, f =>
                f is Wizards.xCustomerUpdateWizard && Later(f, () => { Press(f, "mPreviewButton"); Press(f, "mUpdateButton"); }),
                DialogResult.Yes);

            // Uses a decimal comparison inside Assert.True, so a failure reports the window texts.
            Assert.True(12.50m == FindOne<Customer>(Customer.CustomerIdEntityColumn, aId).OnAccountBalance, Said(aShown));
        }

        [Fact]
        public void JournalImportListsTheReceiptsOfTheJournalFile()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            // The store name matches no store. The test only checks what the details window lists,
            // then closes it without importing.
            string aJournal = WriteFile("journal.xml",
                "<Receipt StoreName=\"No Store " + sStamp + "\" WkstName=\"1\" ReceiptNum=\"4321\"><ReceiptType>Sale</ReceiptType>" +
                "<ReceiptTime>" + DateTime.Now.ToString("s") + "</ReceiptTime><CashierUsername>nobody</CashierUsername>" +
                "<Details><Detail Barcode=\"B" + sStamp + "\" ItemNum=\"1\" Description=\"Line\" OrigPrice=\"5\" Price=\"5\" Quantity=\"1\" ExtPrice=\"5\" EmployeeId=\"\" /></Details>" +
                "<SubTotal>5</SubTotal><SubTotalAdj>0</SubTotalAdj><Tax>0</Tax><Total>5</Total></Receipt>");
            List<Helper_Classes.JournalReceipt> aListed = null;
            string[] aLine = null;
            // The file argument is null because the journal form's path is typed into mFileNameTE,
            // so no file window opens.
            RunToolkit(aPersMgr, "buttonJournalImport", null, f =>
            {
                if (f is Prompts.xJournalImport)
                {
                    return Later(f, () =>
                    {
                        TypeInto(f, "mFileNameTE", aJournal);
                        Press(f, "mImportButton");
                    });
                }
                return f is Prompts.xJournalImportDetails && Later(f, () =>
                {
                    aListed = ((BindingSource)Field(f, "journalReceiptListBS")).List.Cast<Helper_Classes.JournalReceipt>().ToList();
                    // The receipt's database lines show in the grid under its row.
                    aLine = Controls(Field<Control>(f, "gridControl1")).OfType<DevExpress.XtraGrid.GridControl>().Single().GetPrintRows().Single();
                    // The window is left with Close, so nothing is imported and no confirmation
                    // answer is needed.
                    Press(f, "buttonClose");
                });
            });

            Assert.Single(aListed);
            Assert.Equal(4321, aListed[0].ReceiptNum);
            Assert.Equal(5m, aListed[0].Total);
            // Columns 0 and 2 of the nested row hold the barcode and the description, as the test
            // expects them.
            Assert.Equal(new[] { "B" + sStamp, "Line" }, new[] { aLine[0], aLine[2] });
        }

        [Fact]
        public void JournalReceiptsShowTheirStationAndFullNumberInReviewSalesAndTheStockAudit()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            CompanyLocation aStation = SetupTests.AddStation(aPersMgr, null);
            Inventory aItem = Inventory.Create(aPersMgr, "Journal item", TestDatabase.Unique("J"), TestDatabase.CompanyCode, 0, false, 0);
            // Stocks 10 of the item at the new station, so selling it writes stock audit rows
            // against aQty.
            InvStoreQuantity aQty = InvStoreQuantity.Create(aPersMgr, aStation.LocationId, aStation.InvGroupId.Value, aItem.ItemNum, 10, TestDatabase.CompanyCode, 0, 0, true);
            // EntitiesWithErrors is null when the save reports no entity errors.
            Assert.Null(aPersMgr.SaveChanges().EntitiesWithErrors);
            string aReceipts = "";
            foreach (int aNum in new[] { 501, 502 })
            {
                // Both receipts name the station's inventory group and its store number, and are
                // cashed by the logged-in user. Their line is the item, so the import ties them to
                // this station and stock row.
                aReceipts += "<Receipt StoreName=\"" + aStation.InvGroup.DisplayName + "\" WkstName=\"" + aStation.StoreNum + "\" ReceiptNum=\"" + aNum + "\"><ReceiptType>Sale</ReceiptType>" +
                    "<ReceiptTime>" + DateTime.Now.ToString("s") + "</ReceiptTime><CashierUsername>" + ((Employee)CommonUser.CurrentUser).UserName + "</CashierUsername><Sales_Associates></Sales_Associates>" +
                    "<Details><Detail Barcode=\"NB" + aItem.Sku + "\" ItemNum=\"" + aItem.ItemNum + "\" Description=\"Journal item\" OrigPrice=\"5\" Price=\"5\" Quantity=\"1\" ExtPrice=\"5\" EmployeeId=\"\" /></Details>" +
                    "<SubTotal>5</SubTotal><SubTotalAdj>0</SubTotalAdj><Tax>0</Tax><Total>5</Total><Tenders></Tenders></Receipt>";
            }

            // The file is named after the store number. The helper ticks both receipts and answers
            // Yes.
            ImportJournal(aPersMgr, WriteFile(aStation.StoreNum + ".xml", aReceipts));

            List<string> aShown = null;
            SetupTests.Run(() => xSalesReviewForm.ShowForm(aPersMgr), SetupTests.When<xSalesReviewForm>(f =>
            {
                GridView aView = Field<GridView>(f, "mReceiptHeaderGV");
                // Keeps only this station's receipts and pairs each full receipt number with the
                // station column's text. The list is sorted, so the order of the grid rows does
                // not matter.
                aShown = Enumerable.Range(0, aView.RowCount).Where(i => ((ReceiptHeader)aView.GetRow(i)).LocationId == aStation.LocationId)
                    .Select(i => ((ReceiptHeader)aView.GetRow(i)).ReceiptNumFull + " at " + aView.GetRowCellValue(i, Field<DevExpress.XtraGrid.Columns.GridColumn>(f, "colStationName"))).OrderBy(n => n).ToList();
            }));
            // With store number S, receipt 501 is expected to show as "S-501 at S".
            Assert.Equal(new[] { aStation.StoreNum + "-501 at " + aStation.StoreNum, aStation.StoreNum + "-502 at " + aStation.StoreNum }, aShown);
            // Each receipt wrote one stock audit row for aQty, and its document number repeats the
            // full receipt number.
            Assert.Equal(new[] { "Receipt: " + aStation.StoreNum + "-501", "Receipt: " + aStation.StoreNum + "-502" },
                TestDatabase.Read<InvQtyAudit>(InvQtyAuditDataRow.InvQtyIdEntityColumn, aQty.Id).Select(a => a.DocumentNumFull).OrderBy(d => d));
        }

        #endregion

        #region Help page

        [Fact]
        public void AboutBoxShowsTheProgramNameFromTheHelpPage()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            User_Controls.xHelp_UC aHelp = new User_Controls.xHelp_UC(aPersMgr);
            string aProduct = null;
            Answer(() => Press(aHelp, "buttonAbout"), f =>
            {
                // Every form reaches this callback. Only the about box changes aProduct, and other
                // forms leave it as it was.
                aProduct = f is AboutBox ? ((Control)Field(f, "labelProduct")).Text : aProduct;
                // Returns false for every form, including the about box, after its label is read.
                return false;
            });
            Assert.Equal(CompanySettings.Default.ProgramName, aProduct);
        }

        /// <summary>A one-message SMTP listener on 127.0.0.1; the task gives the message text it was sent.</summary>
        private static Task<string> ListenForOneMail(out int pPort)
        {
            // Port 0 lets the system choose a free port on the loopback address.
            TcpListener aListener = new TcpListener(IPAddress.Loopback, 0);
            aListener.Start();
            // The port is known before the task starts, so the caller can point the mail settings
            // at it before sending.
            pPort = ((IPEndPoint)aListener.LocalEndpoint).Port;
            return Task.Run(() =>
            {
                try
                {
                    // Accepts one connection only. The finally block stops the listener, so a
                    // second connection would be refused.
                    using (TcpClient aClient = aListener.AcceptTcpClient())
                    {
                        // A silent client makes ReadLine throw after 10 seconds, which faults the
                        // task instead of hanging the test.
                        aClient.ReceiveTimeout = 10000;
                        StreamReader aIn = new StreamReader(aClient.GetStream());
                        // AutoFlush sends each reply at once, and NewLine gives the CRLF line
                        // ending that SMTP uses.
                        StreamWriter aOut = new StreamWriter(aClient.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                        aOut.WriteLine("220 ready");
                        string aLine, aMail = null;
                        // Every command is answered 250 until QUIT or the end of the stream.
                        while ((aLine = aIn.ReadLine()) != null && !aLine.StartsWith("QUIT", StringComparison.OrdinalIgnoreCase))
                        {
                            if (aLine.StartsWith("DATA", StringComparison.OrdinalIgnoreCase))
                            {
                                aOut.WriteLine("354 go on");
                                // Message lines are read up to the lone "." line and joined with
                                // "\n". The 250 written after the loop acknowledges the message.
                                for (aMail = ""; (aLine = aIn.ReadLine()) != null && aLine != ".";)
                                {
                                    aMail += aLine + "\n";
                                }
                            }
                            aOut.WriteLine("250 ok");
                        }
                        aOut.WriteLine("221 bye");
                        // Stays null when the client never sent DATA, which the caller's assertion
                        // catches.
                        return aMail;
                    }
                }
                finally
                {
                    aListener.Stop();
                }
            });
        }

        private static List<string> SendSupportMail(string pSubject, bool pFails = false)
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            User_Controls.xHelp_UC aHelp = new User_Controls.xHelp_UC(aPersMgr);
            // Uses a new login and help page for each call. Only the support form is filled in.
            return Answer(() => Press(aHelp, "buttonEmailSupport"), f => f is xEmailSupport && Later(f, () =>
            {
                TypeInto(f, "mSubject_TE", pSubject);
                TypeInto(f, "mBody_ME", "The till does not open.");
                TypeInto(f, "mEmailAddress_TE", "store@example.com");
                Press(f, "mSendEmailButton");
                if (pFails)
                {
                    // A failed send leaves the form open; the user gives up with Cancel.
                    Press(f, "mCancelButton");
                }
            }));
        }

        [Fact]
        public void SupportEmailIsSentToTheMailServerNamingTheCompany()
        {
            // The listener is started before the settings point at it, so the form's connection
            // finds it waiting.
            Task<string> aServer = ListenForOneMail(out int aPort);
            CompanySettings.Default.SmtpHost = "127.0.0.1";
            CompanySettings.Default.SmtpPort = aPort;
            string aSubject = "Help " + sStamp;

            List<string> aShown = SendSupportMail(aSubject);

            // Wait returns false after 10 seconds. Because of &&, Result is then not read, and the
            // test fails with the window texts.
            Assert.True(aServer.Wait(10000) && aServer.Result != null, Said(aShown));
            Assert.Contains(aSubject, aServer.Result);
            Assert.Contains("The till does not open.", aServer.Result);
            // The body names the company the user logged in to.
            Assert.Contains("Company: " + CommonUser.CurrentUser.CompanyInfo.CompanyName.Trim() + "\n", aServer.Result);
        }

        [Fact]
        public void SupportEmailTellsTheUserWhenNoMailServerAnswers()
        {
            CompanySettings.Default.SmtpHost = "127.0.0.1";
            CompanySettings.Default.SmtpPort = 1; // nothing listens there

            List<string> aShown = SendSupportMail("No server " + sStamp, true);

            // The failure text is matched by its start, so any detail after it is allowed.
            Assert.Contains(aShown, t => t.StartsWith("The e-mail could not be sent."));
        }

        #endregion

        #region Stand-in services

        [Fact]
        public void QuickBooksSetupReadsTheVendorsOfTheCompanyFile()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            // Two vendors: only the first has an account number.
            string aCompany = WriteFile("company.xml",
                "<?xml version=\"1.0\"?><QBXML><QBXMLMsgsRs><VendorQueryRs>" +
                "<VendorRet><Name>Acme Supply</Name><AccountNumber>A-100</AccountNumber></VendorRet>" +
                "<VendorRet><Name>No Number Ltd</Name></VendorRet>" +
                "</VendorQueryRs></QBXMLMsgsRs></QBXML>");
            User_Controls.xSetupOptions_UC aSetup = new User_Controls.xSetupOptions_UC(aPersMgr);
            string aStatus = null;
            object aFirst = null;
            Answer(() => Press(aSetup, "buttonQBLinkSetup"), f => f is xQBSetup && Later(f, () =>
            {
                TypeInto(f, "mFileNameTE", aCompany);
                Press(f, "mVendorsButton");
                aStatus = ((Control)Field(f, "labelStatus")).Text;
                // Row 0 is read before Save, while the grid still holds the vendors read from the
                // file.
                aFirst = ((GridView)Field(f, "gridView1")).GetRow(0);
                Press(f, "mSaveButton");
            }));

            // Vendors without an account number are left out.
            Assert.Equal("1 vendors read.", aStatus);
            Assert.Equal("Acme Supply", ((Helper_Classes.cQBVendors)aFirst).VendorName);
            // Saving stores the company file path in the settings.
            Assert.Equal(aCompany, Settings.QBSettings.Default.FileName);
        }

        [Fact]
        public void MailChimpPromptListsTheKeysListsAndReturnsTheChosenOne()
        {
            string aKey = "key" + sStamp;
            Directory.CreateDirectory(PerceptiveMCAPI.LocalListStore.FolderPath);
            // One list per line: an id, a tab, then a name. The file is named after the key, as
            // the form expects to find it.
            File.WriteAllText(Path.Combine(PerceptiveMCAPI.LocalListStore.FolderPath, aKey + ".txt"), "L1\tNewsletter\nL2\tVIP customers\n");
            string aChosen = null;
            // The form's return value is caught in aChosen when Answer's action ends.
            Answer(() => aChosen = Filter_Forms.xMailChimpPrompt.ShowForm(aKey), f => f is Filter_Forms.xMailChimpPrompt && Later(f, () =>
            {
                ListBox aLists = (ListBox)Field(f, "lsbMailList");
                Assert.Equal(2, aLists.Items.Count);
                // Index 1 is the second line, so the id "L2" is expected back.
                aLists.SelectedIndex = 1;
                Press(f, "btnUseFilter");
            }));
            Assert.Equal("L2", aChosen);
        }

        #endregion

        #region Data server

        [Fact]
        public void DataServerPromptCreatesTheDatabaseFromTheEmbeddedSchema()
        {
            PersistenceManager aPersMgr = TestDatabase.Connect();
            // Drops the database first, so the prompt's test step finds no database and offers to
            // create it.
            using (var aAdmin = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Username=backoffice;Password=backoffice;Database=postgres;Pooling=false"))
            {
                aAdmin.Open();
                new Npgsql.NpgsqlCommand("DROP DATABASE IF EXISTS realtimepos", aAdmin).ExecuteNonQuery();
            }
            // The management objects count as installed once their class is registered, as their installer does.
            Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("Microsoft.SqlServer.Management.Smo.Database").Close();
            List<string> aShown;
            try
            {
                // Empty entity lists are passed to the prompt, and only the fields typed below are
                // used.
                aShown = Answer(() => xSqlConnectPrompt.ShowForm(new EntityList<SecurityRights>(), new EntityList<CompanyInfo>(),
                    new EntityList<CompanyLocation>(), new EntityList<InvGroup>(), new EntityList<Employee>(), new EntityList<Addresses>(),
                    new EntityList<Tenders>(), new EntityList<TenderType>(), aPersMgr), f => f is xSqlConnectPrompt && Later(f, () =>
                    {
                        TypeInto(f, "mServer_CE", TestDatabase.Server);
                        TypeInto(f, "mDataBase_TE", "RealtimePOS");
                        TypeInto(f, "mUserName_TE", TestDatabase.User);
                        TypeInto(f, "mPassword_TE", TestDatabase.Password);
                        Press(f, "mTestButton");
                        // The creation step runs on the form's background worker, so the loop
                        // below waits for it.
                        Press(f, "mCreateDBButton");
                        var aWorker = (System.ComponentModel.BackgroundWorker)Field(f, "backgroundWorker1");
                        DateTime aUntil = DateTime.Now.AddSeconds(120);
                        // Waits up to 120 seconds while the worker is busy or the processing label
                        // is shown. DoEvents lets the form handle the worker's completion on this
                        // thread between checks.
                        while ((aWorker.IsBusy || ((Control)Field(f, "lblProcessing")).Visible) && DateTime.Now < aUntil)
                        {
                            Application.DoEvents();
                            Thread.Sleep(20);
                        }
                        Press(f, "mCancelButton");
                    }));
            }
            finally
            {
                // Passing false means a missing key does not throw.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKey("Microsoft.SqlServer.Management.Smo.Database", false);
                // Rebuilds the connection settings for the test database, so later tests do not
                // connect to the database the prompt set up.
                AppHelper.ChangeSettings.BuildKey(TestDatabase.User, TestDatabase.Password, TestDatabase.Server, TestDatabase.Database);
            }

            Assert.Contains("There is no database found on the server. Please create the database.", aShown);
            Assert.Contains("Database is created successfully.", aShown);
            // Checks the new database by name with the test credentials. The test expects 1.
            Assert.Equal(1, AppHelper.ChangeSettings.TestConnectionAlt(TestDatabase.User, TestDatabase.Password, TestDatabase.Server, "realtimepos"));
        }

        #endregion

        #region Exports

        [Fact]
        public void ExportSetIsCreatedAndItsRunWritesTheFiles()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            // An empty file is written only to get the run's folder, which then becomes the export
            // directory.
            string aFolder = Path.GetDirectoryName(WriteFile("export.txt", ""));
            ExportSettings.Default.ExportDirectory = aFolder;
            string aName = "Exp" + sStamp;

            // One filter button, so the set runs once.
            RunNewExportSet(aPersMgr, aName, "mUseFiltersButton");

            Assert.NotNull(FindOne<ExportSet>(ExportSet.NameEntityColumn, aName));
            // A single run writes one .csv file named after the set.
            string[] aFiles = Directory.GetFiles(aFolder, aName + "_POS_*.csv");
            Assert.Single(aFiles);
            Assert.StartsWith("AccNumber,AccName,Amount,Date", File.ReadAllText(aFiles[0]));
        }

        [Fact]
        public void ChartOfAccountsExportKeepsTheGLNumbersOfTheSet()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            ChartOfAccounts aAccount = aPersMgr.CreateEntity<ChartOfAccounts>();
            // The id is the stamp plus 7000000000, so at most 7099999999, which keeps it apart
            // from ids in earlier runs. The linked account takes the next id.
            aAccount.Id = long.Parse(sStamp) + 7000000000L;
            aAccount.Name = "Merchandise Sales";
            aAccount.ExportType = 1;
            aAccount.AddToManager();
            // A second POS account, linked to a QuickBooks account, and a store with a sale of 15 at a cost of 6.
            ChartOfAccounts aLinked = aPersMgr.CreateEntity<ChartOfAccounts>();
            aLinked.Id = aAccount.Id + 1;
            aLinked.Name = "Cost of Goods Sold";
            aLinked.ExportType = 1;
            aLinked.AddToManager();
            COAImport aQB = aPersMgr.CreateEntity<COAImport>();
            // The accounting-link account shares its id with aAccount. The name typed into the
            // linked cell below picks this record.
            aQB.Id = aAccount.Id;
            aQB.AccountName = "QB Cost " + sStamp;
            aQB.AddToManager();
            // Builds the store named in the comment above, so the run has a sale and a cost to
            // post.
            new ReportTests2.Store(aPersMgr);
            ExportSet aSet = ExportSet.Create(aPersMgr);
            aSet.Name = "Coa" + sStamp;
            // The set must be saved before its edit window opens.
            Assert.True(aPersMgr.SaveChanges().Ok);
            ExportSettings.Default.ExportDirectory = Path.GetDirectoryName(WriteFile("coa.txt", ""));
            string[] aShown = null;

            Answer(() => ExportSetFiles.xExportSetEdit.ShowForm(aPersMgr, aSet), f =>
            {
                if (f is ExportSetFiles.xExportSetEdit)
                {
                    // The chart of accounts editor opens first, and this callback handles it
                    // before the delimiter is set and the set is saved.
                    return Later(f, () => { Press(f, "mCOAEditButton"); TypeInto(f, "mFieldDelimCB", ".iif File"); Press(f, "mIncludeAllButton"); Press(f, "mSaveButton"); });
                }
                return f is ExportSetFiles.xExportCOAForm && Later(f, () =>
                {
                    IList<COAExport> aRows = (IList<COAExport>)Field(f, "mCOAExport");
                    // GL numbers are set on the bound rows directly. The linked account is typed
                    // through the grid, so it goes through the cell editor.
                    aRows.First(r => r.COAId == aAccount.Id).GLAccountNumber = "4000-" + sStamp;
                    aRows.First(r => r.COAId == aLinked.Id).GLAccountNumber = "5000-" + sStamp;
                    // The Linked Account is typed as the QuickBooks account's name.
                    SetupTests.Focus<COAExport>(f, "gridView1", r => r.COAId == aLinked.Id);
                    InventoryTests.TypeIntoCell(f, "gridControl1", "colCOAImportId", "QB Cost " + sStamp);
                    // The linked account's row as the grid shows it: Account, GL Account Number, Account Name, Linked Account.
                    aShown = Field<DevExpress.XtraGrid.GridControl>(f, "gridControl1").GetPrintRows().Single(r => r[1] == "5000-" + sStamp);
                    Press(f, "mSaveButton");
                });
            });
            // Runs the saved set straight away, without the list window, and uses the filters.
            Answer(() => new ExportSetFiles.cExportRun().StartExport(aPersMgr, aSet), f => f is ExportSetFiles.xExportDateFilter && Later(f, () => Press(f, "mUseFiltersButton")));

            // The GL number is read back from the database, which shows that Save stored it.
            COAExport aSaved = TestDatabase.Read<COAExport>(COAExport.ExportSetIdEntityColumn, aSet.Id).Single(r => r.COAId == aAccount.Id);
            Assert.Equal("4000-" + sStamp, aSaved.GLAccountNumber);
            Assert.Equal(new[] { "Cost of Goods Sold", "5000-" + sStamp, "Cost of Goods Sold", "QB Cost " + sStamp }, aShown);
            // The .iif file's ACCNT is the linked account's QuickBooks name, else the account's own name.
            string aFile = Directory.GetFiles(ExportSettings.Default.ExportDirectory, aSet.Name + "_POS_*.iif").Single();
            // Only TRNS and SPL lines are kept, and the fifth tab-separated field of each is
            // taken.
            string[] aAccnt = File.ReadAllLines(aFile).Where(l => l.StartsWith("TRNS\t") || l.StartsWith("SPL\t")).Select(l => l.Split('\t')[4]).ToArray();
            // The values are sorted, so the order in the file does not matter.
            Assert.Equal(new[] { "Merchandise Sales", "QB Cost " + sStamp }, aAccnt.OrderBy(a => a));
        }

        #endregion
    }
}
