using System;

namespace WindowsApplication2
{
    /// <summary>
    /// Accounts-receivable totals of one export day.
    /// </summary>
    public class cExportARTotals
    {
        public decimal OnAccount { get; set; }

        public decimal Subtotal { get; set; }

        public decimal SalesTax { get; set; }

        public decimal ARPayment { get; set; }

        public decimal Subtotal2 { get; set; }

        public decimal ARPaymentTax { get; set; }
    }

    /// <summary>
    /// Point-of-sale totals of one export day (or their sum over the export).
    /// </summary>
    public class cExportPOSTotals
    {
        public string CustomerName { get; set; }

        public decimal Subtotal { get; set; }

        public decimal SalesTax { get; set; }

        public decimal Total { get; set; }

        public decimal CostOfGoods { get; set; }

        public decimal ARPayment { get; set; }

        public decimal Cash { get; set; }

        public decimal Check { get; set; }

        public decimal Credit { get; set; }

        public decimal Visa { get; set; }

        public decimal MasterCard { get; set; }

        public decimal AMEX { get; set; }

        public decimal Discover { get; set; }

        public decimal GiftCards { get; set; }

        public decimal OnAccount { get; set; }

        public decimal SODeposits { get; set; }

        public decimal StoreCredit { get; set; }
    }

    /// <summary>
    /// One line of an accounting export file.
    /// </summary>
    public class cExportFileLineData
    {
        public string AccountNum { get; set; }

        public string AccountName { get; set; }

        public string QBAccountName { get; set; }

        public string QBVendName { get; set; }

        public string SubName { get; set; }

        public string SubNumber { get; set; }

        public decimal Amount { get; set; }

        public DateTime ExportDate { get; set; }
    }

    /// <summary>
    /// What xExportPrompt returns: whether to go on, the print options and the file to write
    /// (FolderPath + "\" + FileName + FileType, FileType being ".xls" or ".pdf").
    /// </summary>
    public class cExportOptions
    {
        public bool isContinue { get; set; }

        public bool UsePrintAppearance { get; set; }

        public bool MergeRowFieldValues { get; set; }

        public string FolderPath { get; set; } = "";

        public string FileName { get; set; } = "";

        public string FileType { get; set; } = ".xls";
    }
}
