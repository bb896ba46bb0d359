using System.Diagnostics;
using System.IO;

namespace WindowsApplication2.Tests
{
    public class LabelTests
    {
        [Fact]
        public void VerifyBarcodeKeepsElevenDigitsOnlyForAValidCheckDigit()
        {
            Assert.Equal("03600029145", cBarcode.VerifyBarcode("036000291452"));
            Assert.Equal("036000291453", cBarcode.VerifyBarcode("036000291453"));
        }

        [Fact]
        public void ItemLabelIsPrintedOnTheChosenPrinter()
        {
            PersistenceManager aPersMgr = TestDatabase.Login();
            string aDesc = "Label" + DateTime.Now.Ticks % 10000000;
            Inventory aItem = Inventory.Create(aPersMgr, aDesc, "L" + DateTime.Now.Ticks % 10000000, TestDatabase.CompanyCode, 0, false, 0);
            aItem.Price = 9.99m;

            // The item editor's Print Labels button prints the current item with its barcode on the
            // label printer chosen in the print dialog: here the PDF printer that setup.sh adds.
            string PrintLabel(string pSize)
            {
                // A second apart, so each print reads only its own PDF.
                System.Threading.Thread.Sleep(1000);
                DateTime aStart = DateTime.Now;
                List<string> aShown = Dialogs.Run(() => new cLabel().CreateInvLabel(aItem, "Store", "036000291452"), DialogResult.OK, f =>
                {
                    if (!(f is xLabelPrintDialog)) return false;
                    f.Controls.Find("LabelSizeCBE", true)[0].Text = pSize;
                    f.Controls.Find("LabelCountTE", true)[0].Text = "1";
                    var aPrinters = (DevExpress.XtraEditors.ComboBoxEdit)f.Controls.Find("LabelPrinterCBE", true)[0];
                    aPrinters.SelectedIndex = aPrinters.Properties.Items.IndexOf("PDF");
                    ((Button)f.Controls.Find("mPrintButton", true)[0]).PerformClick();
                    return true;
                });
                Assert.DoesNotContain("Error printing Labels", aShown);
                return PrintedText(aStart);
            }
            string aPrinted = PrintLabel("1.25W x 1.00L");
            Assert.Contains(aDesc, aPrinted);
            Assert.Contains("$9.99", aPrinted);
            Assert.Contains("036000291452", aPrinted);

            // The two-across layout turns its texts a quarter turn, so the description runs
            // along the label's height and is printed whole.
            Assert.Contains(aDesc, PrintLabel(Settings.LabelSettings.Default.Size1_19x1_00_2Across));
        }

        /// <summary>The text of the first PDF the printer wrote since pStart (it may take a moment).</summary>
        internal static string PrintedText(DateTime pStart)
        {
            string aFolder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            for (int i = 0; i < 100; i++)
            {
                if (Directory.Exists(aFolder))
                {
                    foreach (string aFile in Directory.GetFiles(aFolder, "*.pdf"))
                    {
                        if (File.GetLastWriteTime(aFile) >= pStart)
                        {
                            System.Threading.Thread.Sleep(500);
                            var aText = Process.Start(new ProcessStartInfo("pdftotext", "\"" + aFile + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                            return aText.StandardOutput.ReadToEnd();
                        }
                    }
                }
                System.Threading.Thread.Sleep(200);
            }
            return "";
        }
    }
}
