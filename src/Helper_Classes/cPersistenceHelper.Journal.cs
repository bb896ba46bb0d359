/*
 * Builds small XML records for purchase orders, receivings, transfers, receiving and transfer
 * progress markers, exceptions, ping results and inventory-quantity async results, and hands each
 * one to cXmlOutput with a path to a dated text file. Each public Write method picks a file
 * prefix, gets the current year and month folder from GetJournalFolderPath, and builds the XML
 * text through a Create method. That Create method fills a fresh XmlDocument using the Make
 * helpers and turns it into text with XmlToString. No state is shared between calls, because every
 * record gets its own XmlDocument. The purchase order, receiving and transfer writers let
 * exceptions reach the caller, while the exception-log, ping and async-result writers catch them.
 */
using System;

using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using DevExpress.XtraCharts;
using Model;
using System.IO;
using IdeaBlade.Util;
using System.Xml;

namespace WindowsApplication2.Helper_Classes
{
    public partial class cPersistenceHelper
    {
        /// <summary>
        /// Writes the purchase order header, each of its detail lines and its two totals to the
        /// day's "Purcashing" file. There is no try/catch here, so a failure anywhere propagates to
        /// the caller. That includes creating the folder, building the XML (for example a detail
        /// whose Description is null, which makes Trim throw) and the output call.
        /// </summary>
        public static void WritePoToJournal(PersistenceManager pPersMgr, POHeader pHeader)
        {
            // The message string is concatenated before WriteLineIf checks the Journal flag, so a
            // null pHeader throws here even when tracing is off.
            TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Journal, "Writing Receipt to Journal: Receipt " + pHeader.PoNumFull);
            string tFolderPath = GetJournalFolderPath();
            // Month and day are not zero-padded, so month 3 and day 5 give a name ending in
            // "-3-5.txt". Every record written on the same day shares one file.
            string fileName = "Purcashing" + DateTime.Today.Year.ToString() + "-" + DateTime.Today.Month.ToString() + "-" + DateTime.Today.Day + ".txt";
            string completeFilePath = tFolderPath + fileName;
            string xOutputString = CreateXmlPoOutput(pHeader);
            // The true flag is passed to every journal write in this class; cXmlOutput decides
            // what it means.
            cXmlOutput.OutputXml(xOutputString, completeFilePath, true);
        }

        /// <summary>
        /// Same flow as the purchase order writer, but it uses the day's "Receiving" file and the
        /// receiving layout, which also carries the linked purchase order fields when they can be
        /// read.
        /// </summary>
        public static void WriteReceivingToJournal(PersistenceManager pPersMgr, ReceivingHeader pHeader)
        {
            // Station name and receiving number are joined with a dash in the trace text, and that
            // text is built even when tracing is off.
            TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Journal, "Writing Receipt to Journal: Receipt " + pHeader.StationName + "-" + cConvert.ToString(pHeader.ReceivingNum));
            string tFolderPath = GetJournalFolderPath();
            string fileName = "Receiving" + DateTime.Today.Year.ToString() + "-" + DateTime.Today.Month.ToString() + "-" + DateTime.Today.Day + ".txt";
            string completeFilePath = tFolderPath + fileName;
            string xOutputString = CreateXmlReceiveOutput(pHeader);
            cXmlOutput.OutputXml(xOutputString, completeFilePath, true);
        }

        /// <summary>
        /// Writes a ProcessReceivingDetail element with Result="Start" into the same daily
        /// Receiving file that holds full receiving records. Unlike the string overload, it goes
        /// through OutputXml rather than OutputXmlSlim.
        /// </summary>
        public static void WriteReceiveProcessToJournal()
        {
            string tFolderPath = GetJournalFolderPath();
            string fileName = "Receiving" + DateTime.Today.Year.ToString() + "-" + DateTime.Today.Month.ToString() + "-" + DateTime.Today.Day + ".txt";
            string completeFilePath = tFolderPath + fileName;
            string xOutputString = CreateXmlReceiveProcessString();
            cXmlOutput.OutputXml(xOutputString, completeFilePath, true);
        }

        /// <summary>
        /// Writes a progress marker whose Result attribute holds aInput, into the daily Receiving
        /// file, through OutputXmlSlim. For example, aInput "Done" yields a ProcessReceivingDetail
        /// element carrying Result="Done".
        /// </summary>
        public static void WriteReceiveProcessToJournal(string aInput)
        {
            string tFolderPath = GetJournalFolderPath();
            string fileName = "Receiving" + DateTime.Today.Year.ToString() + "-" + DateTime.Today.Month.ToString() + "-" + DateTime.Today.Day + ".txt";
            string completeFilePath = tFolderPath + fileName;
            string xOutputString = CreateXmlReceiveProcessString(aInput, "ProcessReceivingDetail");
            cXmlOutput.OutputXmlSlim(xOutputString, completeFilePath, true);
        }

        /// <summary>
        /// Writes a transfer header, its details and its total quantity to the day's "Transfer"
        /// file. Exceptions reach the caller, as in the other document writers.
        /// </summary>
        public static void WriteTransferToJournal(PersistenceManager pPersMgr, TransferHeader pHeader)
        {
            TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Journal, "Writing Transfer to Journal: Transfer " + pHeader.TransferNum);
            string tFolderPath = GetJournalFolderPath();
            string fileName = "Transfer" + DateTime.Today.Year.ToString() + "-" + DateTime.Today.Month.ToString() + "-" + DateTime.Today.Day + ".txt";
            string completeFilePath = tFolderPath + fileName;
            string xOutputString = CreateXmlTransferOutput(pHeader);
            cXmlOutput.OutputXml(xOutputString, completeFilePath, true);
        }

        /// <summary>
        /// Writes a ProcessTransferDetail marker carrying aInput into the daily Transfer file,
        /// reusing the receiving-process builder with a different element name.
        /// </summary>
        public static void WriteTransferToJournal(string aInput, Boolean skipLine)
        {
            string tFolderPath = GetJournalFolderPath();
            string fileName = "Transfer" + DateTime.Today.Year.ToString() + "-" + DateTime.Today.Month.ToString() + "-" + DateTime.Today.Day + ".txt";
            string completeFilePath = tFolderPath + fileName;
            string xOutputString = CreateXmlReceiveProcessString(aInput, "ProcessTransferDetail");
            // skipLine true selects OutputXml and false selects OutputXmlSlim; the XML text is the
            // same either way.
            if (skipLine)
                cXmlOutput.OutputXml(xOutputString, completeFilePath, true);
            else
                cXmlOutput.OutputXmlSlim(xOutputString, completeFilePath, true);
        }

        /// <summary>
        /// Logs an exception token and stack trace to the day's "ExceptionLog_" file. This method
        /// is meant to be called from error handling, so it must not throw itself.
        /// </summary>
        public static void WriteExceptionLog(string pToken, string pStackTrace)
        {
            // Any failure is swallowed without trace, so a log entry can be lost silently. One
            // example is a null pToken, which makes PadRight throw inside MakeExceptionHeader.
            try
            {
                string tFolderPath = GetJournalFolderPath();
                string fileName = "ExceptionLog_" + DateTime.Today.Year.ToString() + "-" + DateTime.Today.Month.ToString() + "-" + DateTime.Today.Day + ".txt";
                string completeFilePath = tFolderPath + fileName;
                string xOutputString = CreateExceptionLogXml(pToken, pStackTrace);
                cXmlOutput.OutputXml(xOutputString, completeFilePath, true);
            }
            catch { }
        }

        /// <summary>
        /// Records an inventory-quantity async result only when the test setting
        /// RecordInvQtyAsyncResults is on. With the setting off, nothing is built and no folder is
        /// created.
        /// </summary>
        public static void WriteInvQtyAsyncResult(cAsyncResult pResult)
        {
            try
            {
                // The setting is read inside the try, so an error while reading it is also caught
                // and traced.
                if (WindowsApplication2.Settings.TestSettings.Default.RecordInvQtyAsyncResults)
                {
                    string tFolderPath = GetJournalFolderPath();
                    string fileName = "InvQtyAsyncResult" + DateTime.Today.Year.ToString() + "-" + DateTime.Today.Month.ToString() + "-" + DateTime.Today.Day + ".txt";
                    string completeFilePath = tFolderPath + fileName;
                    string xOutputString = CreateInvQtyAsyncResultXml(pResult);
                    cXmlOutput.OutputXmlSlim(xOutputString, completeFilePath, true);
                }
            }
            catch (Exception e)
            {
                // Uses a constant true condition, so failures are traced regardless of the debug
                // settings, and the exception stops at this method.
                TraceFns.WriteLineIf(true, "Could not write to Journal. Error: " + e.Message);
            }
        }

        private static string GetJournalFolderPath()
        {
            // The root is the machine-wide common application data folder, so journals are shared
            // by every user on the machine, not kept per user.
            string returnString = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\RealTimePOS\Journals\";

            // Adds a year folder and then a month folder, each without padding, so month 3 gives
            // "...\Journals\<year>\3\". The trailing backslash lets callers append a bare file
            // name.
            returnString = returnString + DateTime.Today.Year.ToString() + "\\" + DateTime.Today.Month.ToString() + "\\";

            // CreateDirectory also builds any missing parent folders, so the first write of a new
            // month or year creates the whole chain. Callers rely on the folder existing before
            // they output.
            if (!Directory.Exists(returnString))
                Directory.CreateDirectory(returnString);

            return returnString;
        }

        /// <summary>
        /// Builds the purchase order document in this order: root header element with attributes,
        /// then Details, then QtyTotal and Total. Details comes first because each element is
        /// appended in the order it is created.
        /// </summary>
        private static string CreateXmlPoOutput(POHeader pHeader)
        {
            string xmlReturnString = "";
            XmlDocument xmlDoc = new XmlDocument();
            // The header element must be created by this same xmlDoc, because XmlDocument rejects
            // nodes owned by another document when they are appended.
            XmlElement xmlHeaderElem = MakeHeader(xmlDoc, pHeader);
            xmlDoc.AppendChild(xmlHeaderElem);
            XmlElement xmlDetailsElem = xmlDoc.CreateElement("Details");
            xmlHeaderElem.AppendChild(xmlDetailsElem);
            // A purchase order with no detail lines still gets an empty Details element, so the
            // layout stays the same.
            foreach (PODetail pDetail in pHeader.PODetails)
            {
                xmlDetailsElem.AppendChild(MakeDetailElem(xmlDoc, pDetail));
            }
            xmlHeaderElem.AppendChild(MakeSimpleElem(xmlDoc, "QtyTotal", cConvert.ToString(pHeader.QtyTotal)));
            xmlHeaderElem.AppendChild(MakeSimpleElem(xmlDoc, "Total", cConvert.ToString(pHeader.Total)));
            xmlReturnString = XmlToString(xmlDoc);
            return xmlReturnString;
        }

        /// <summary>
        /// Same layout as the purchase order builder. TotalItemCount is written under the tag
        /// QtyTotal and the money total under TotalCost instead of Total.
        /// </summary>
        private static string CreateXmlReceiveOutput(ReceivingHeader pHeader)
        {
            string xmlReturnString = "";
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement xmlHeaderElem = MakeHeader(xmlDoc, pHeader);
            xmlDoc.AppendChild(xmlHeaderElem);
            XmlElement xmlDetailsElem = xmlDoc.CreateElement("Details");
            xmlHeaderElem.AppendChild(xmlDetailsElem);
            foreach (ReceivingDetail pDetail in pHeader.ReceivingDetails)
            {
                xmlDetailsElem.AppendChild(MakeDetailElem(xmlDoc, pDetail));
            }
            xmlHeaderElem.AppendChild(MakeSimpleElem(xmlDoc, "QtyTotal", cConvert.ToString(pHeader.TotalItemCount)));
            xmlHeaderElem.AppendChild(MakeSimpleElem(xmlDoc, "TotalCost", cConvert.ToString(pHeader.TotalCost)));
            xmlReturnString = XmlToString(xmlDoc);
            return xmlReturnString;
        }

        /// <summary>
        /// Builds the fixed start marker: a lone ProcessReceivingDetail root with Result="Start"
        /// and no children.
        /// </summary>
        private static string CreateXmlReceiveProcessString()
        {
            string xmlReturnString = "";
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement xmlHeaderElem = xmlDoc.CreateElement("ProcessReceivingDetail");
            xmlDoc.AppendChild(xmlHeaderElem);
            XmlAttribute xmlAttr = xmlDoc.CreateAttribute("Result");
            xmlAttr.InnerText = "Start";
            xmlHeaderElem.Attributes.Append(xmlAttr);
            xmlReturnString = XmlToString(xmlDoc);
            return xmlReturnString;
        }

        /// <summary>
        /// Generic marker builder: elementName becomes the root tag and aInput the Result
        /// attribute. It is used for both ProcessReceivingDetail and ProcessTransferDetail.
        /// </summary>
        private static string CreateXmlReceiveProcessString(string aInput, string elementName)
        {
            string xmlReturnString = "";
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement xmlHeaderElem = xmlDoc.CreateElement(elementName);
            xmlDoc.AppendChild(xmlHeaderElem);
            XmlAttribute xmlAttr = xmlDoc.CreateAttribute("Result");
            xmlAttr.InnerText = aInput;
            xmlHeaderElem.Attributes.Append(xmlAttr);
            xmlReturnString = XmlToString(xmlDoc);
            return xmlReturnString;
        }

        /// <summary>
        /// Transfer layout: header attributes, Details, then one QtyTotal taken from TotalQuantity.
        /// Unlike the other two layouts, it has no money total.
        /// </summary>
        private static string CreateXmlTransferOutput(TransferHeader pHeader)
        {
            string xmlReturnString = "";
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement xmlHeaderElem = MakeHeader(xmlDoc, pHeader);
            xmlDoc.AppendChild(xmlHeaderElem);
            XmlElement xmlDetailsElem = xmlDoc.CreateElement("Details");
            xmlHeaderElem.AppendChild(xmlDetailsElem);
            foreach (TransferDetail pDetail in pHeader.TransferDetails)
            {
                xmlDetailsElem.AppendChild(MakeDetailElem(xmlDoc, pDetail));
            }
            xmlHeaderElem.AppendChild(MakeSimpleElem(xmlDoc, "QtyTotal", cConvert.ToString(pHeader.TotalQuantity)));
            xmlReturnString = XmlToString(xmlDoc);
            return xmlReturnString;
        }

        /// <summary>
        /// Builds a single Exception element. pToken goes into its Message attribute.
        /// </summary>
        private static string CreateExceptionLogXml(string pToken, string pStackTrace)
        {
            string xmlReturnString = "";
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement xmlHeaderElem = MakeExceptionHeader(xmlDoc, pToken, pStackTrace);
            xmlDoc.AppendChild(xmlHeaderElem);
            xmlReturnString = XmlToString(xmlDoc);
            return xmlReturnString;
        }

        /// <summary>
        /// Builds a single InvQtyAsyncResult element from the timestamp, count and cutoff carried
        /// by pResult.
        /// </summary>
        private static string CreateInvQtyAsyncResultXml(cAsyncResult pResult)
        {
            string xmlReturnString = "";
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement xmlHeaderElem = MakeInvQtyAsyncResultHeader(xmlDoc, pResult);
            xmlDoc.AppendChild(xmlHeaderElem);
            xmlReturnString = XmlToString(xmlDoc);
            return xmlReturnString;
        }

        /// <summary>
        /// Creates the PurchaseOrder root. Store and station names are assigned directly, and the
        /// remaining fields go through cConvert.ToString. The station name is stored under the
        /// attribute name WkstName.
        /// </summary>
        private static XmlElement MakeHeader(XmlDocument doc, POHeader pHeader)
        {
            XmlElement xmlElem = doc.CreateElement("PurchaseOrder");

            XmlAttribute xmlStoreName = doc.CreateAttribute("StoreName");
            xmlStoreName.InnerText = pHeader.StoreName;
            xmlElem.Attributes.Append(xmlStoreName);

            XmlAttribute xmlStationName = doc.CreateAttribute("WkstName");
            xmlStationName.InnerText = pHeader.StationName;
            xmlElem.Attributes.Append(xmlStationName);

            XmlAttribute xmlPONum = doc.CreateAttribute("PONum");
            xmlPONum.InnerText = cConvert.ToString(pHeader.PONum);
            xmlElem.Attributes.Append(xmlPONum);

            XmlAttribute xmlVendorName = doc.CreateAttribute("VendorName");
            xmlVendorName.InnerText = cConvert.ToString(pHeader.VendorName);
            xmlElem.Attributes.Append(xmlVendorName);

            XmlAttribute xmlVendorAbvName = doc.CreateAttribute("VendorAbvName");
            xmlVendorAbvName.InnerText = cConvert.ToString(pHeader.VendorAbvName);
            xmlElem.Attributes.Append(xmlVendorAbvName);

            XmlAttribute xmlStatus = doc.CreateAttribute("Status");
            xmlStatus.InnerText = cConvert.ToString(pHeader.Status);
            xmlElem.Attributes.Append(xmlStatus);

            XmlAttribute xmlOrderDate = doc.CreateAttribute("OrderDateTime");
            xmlOrderDate.InnerText = cConvert.ToString(pHeader.OrderDateTime);
            xmlElem.Attributes.Append(xmlOrderDate);

            XmlAttribute xmlCancelDate = doc.CreateAttribute("CancelDate");
            xmlCancelDate.InnerText = cConvert.ToString(pHeader.CancelDate);
            xmlElem.Attributes.Append(xmlCancelDate);

            XmlAttribute xmlCreatedBy = doc.CreateAttribute("CreatedBy");
            xmlCreatedBy.InnerText = cConvert.ToString(pHeader.CreatedBy);
            xmlElem.Attributes.Append(xmlCreatedBy);

            // If Employee is null, reading UserName throws before Append, so the CreatedByUser
            // attribute is left out and the rest of the header is kept.
            try
            {
                XmlAttribute xmlCreatedByUser = doc.CreateAttribute("CreatedByUser");
                xmlCreatedByUser.InnerText = cConvert.ToString(pHeader.Employee.UserName);
                xmlElem.Attributes.Append(xmlCreatedByUser);
            }
            catch { }

            return xmlElem;
        }

        /// <summary>
        /// One Detail element per purchase order line, holding item number, trimmed description,
        /// cost, quantity and extended cost as attributes. A null Description throws here and is
        /// not caught.
        /// </summary>
        private static XmlElement MakeDetailElem(XmlDocument doc, PODetail pDetail)
        {
            XmlElement xmlElem = doc.CreateElement("Detail");

            XmlAttribute xmlItemNumber = doc.CreateAttribute("ItemNumber");
            xmlItemNumber.InnerText = pDetail.ItemNumber;
            xmlElem.Attributes.Append(xmlItemNumber);

            XmlAttribute xmlDescription = doc.CreateAttribute("Description");
            xmlDescription.InnerText = pDetail.Description.Trim();
            xmlElem.Attributes.Append(xmlDescription);

            XmlAttribute xmlCost = doc.CreateAttribute("Cost");
            xmlCost.InnerText = cConvert.ToString(pDetail.Cost);
            xmlElem.Attributes.Append(xmlCost);

            XmlAttribute xmlQuantity = doc.CreateAttribute("Quantity");
            xmlQuantity.InnerText = cConvert.ToString(pDetail.Quantity);
            xmlElem.Attributes.Append(xmlQuantity);

            XmlAttribute xmlExtCost = doc.CreateAttribute("ExtCost");
            xmlExtCost.InnerText = cConvert.ToString(pDetail.ExtCost);
            xmlElem.Attributes.Append(xmlExtCost);

            return xmlElem;
        }

        /// <summary>
        /// Same pattern as the purchase order header, using the Receiving tag and the ReceivingNum
        /// attribute. It has no Status or CancelDate of its own.
        /// </summary>
        private static XmlElement MakeHeader(XmlDocument doc, ReceivingHeader pHeader)
        {
            XmlElement xmlElem = doc.CreateElement("Receiving");

            XmlAttribute xmlStoreName = doc.CreateAttribute("StoreName");
            xmlStoreName.InnerText = pHeader.StoreName;
            xmlElem.Attributes.Append(xmlStoreName);

            XmlAttribute xmlStationName = doc.CreateAttribute("WkstName");
            xmlStationName.InnerText = pHeader.StationName;
            xmlElem.Attributes.Append(xmlStationName);

            XmlAttribute xmlPONum = doc.CreateAttribute("ReceivingNum");
            xmlPONum.InnerText = cConvert.ToString(pHeader.ReceivingNum);
            xmlElem.Attributes.Append(xmlPONum);

            XmlAttribute xmlVendorName = doc.CreateAttribute("VendorName");
            xmlVendorName.InnerText = cConvert.ToString(pHeader.VendorName);
            xmlElem.Attributes.Append(xmlVendorName);

            XmlAttribute xmlVendorAbvName = doc.CreateAttribute("VendorAbvName");
            xmlVendorAbvName.InnerText = cConvert.ToString(pHeader.VendorAbvName);
            xmlElem.Attributes.Append(xmlVendorAbvName);

            XmlAttribute xmlReceiveDate = doc.CreateAttribute("ReceiveDateTime");
            xmlReceiveDate.InnerText = cConvert.ToString(pHeader.ReceiveDateTime);
            xmlElem.Attributes.Append(xmlReceiveDate);

            XmlAttribute xmlCreatedBy = doc.CreateAttribute("CreatedBy");
            xmlCreatedBy.InnerText = cConvert.ToString(pHeader.CreatedBy);
            xmlElem.Attributes.Append(xmlCreatedBy);

            // Each optional attribute has its own try, so a missing Employee drops only
            // CreatedByUser.
            try
            {
                XmlAttribute xmlCreatedByUser = doc.CreateAttribute("CreatedByUser");
                xmlCreatedByUser.InnerText = cConvert.ToString(pHeader.Employee.UserName);
                xmlElem.Attributes.Append(xmlCreatedByUser);
            }
            catch { }

            // These three attributes copy fields from the linked purchase order. Each read sits in
            // its own try, so a receiving with no POHeader just leaves out PoStationName, PoNum
            // and PoStatus.
            try
            {
                XmlAttribute POStationName = doc.CreateAttribute("PoStationName");
                POStationName.InnerText = cConvert.ToString(pHeader.POHeader.StationName);
                xmlElem.Attributes.Append(POStationName);
            }
            catch { }

            try
            {
                XmlAttribute POPOnum = doc.CreateAttribute("PoNum");
                POPOnum.InnerText = cConvert.ToString(pHeader.POHeader.PONum);
                xmlElem.Attributes.Append(POPOnum);
            }
            catch { }

            try
            {
                XmlAttribute POStatus = doc.CreateAttribute("PoStatus");
                POStatus.InnerText = cConvert.ToString(pHeader.POHeader.Status);
                xmlElem.Attributes.Append(POStatus);
            }
            catch { }

            return xmlElem;
        }

        /// <summary>
        /// Same attribute set as the purchase order detail, read from a receiving line.
        /// </summary>
        private static XmlElement MakeDetailElem(XmlDocument doc, ReceivingDetail pDetail)
        {
            XmlElement xmlElem = doc.CreateElement("Detail");

            XmlAttribute xmlItemNumber = doc.CreateAttribute("ItemNumber");
            xmlItemNumber.InnerText = pDetail.ItemNumber;
            xmlElem.Attributes.Append(xmlItemNumber);

            XmlAttribute xmlDescription = doc.CreateAttribute("Description");
            xmlDescription.InnerText = pDetail.Description.Trim();
            xmlElem.Attributes.Append(xmlDescription);

            XmlAttribute xmlCost = doc.CreateAttribute("Cost");
            xmlCost.InnerText = cConvert.ToString(pDetail.Cost);
            xmlElem.Attributes.Append(xmlCost);

            XmlAttribute xmlQuantity = doc.CreateAttribute("Quantity");
            xmlQuantity.InnerText = cConvert.ToString(pDetail.Quantity);
            xmlElem.Attributes.Append(xmlQuantity);

            XmlAttribute xmlExtCost = doc.CreateAttribute("ExtCost");
            xmlExtCost.InnerText = cConvert.ToString(pDetail.ExtCost);
            xmlElem.Attributes.Append(xmlExtCost);

            return xmlElem;
        }

        /// <summary>
        /// TransferOrder root with source and destination store names in place of a single store
        /// and station. It also carries the create, ship and receive stamps and a cancel flag.
        /// </summary>
        private static XmlElement MakeHeader(XmlDocument doc, TransferHeader pHeader)
        {
            XmlElement xmlElem = doc.CreateElement("TransferOrder");

            XmlAttribute xmlStoreName = doc.CreateAttribute("StoreNameSource");
            xmlStoreName.InnerText = pHeader.StoreNameSource;
            xmlElem.Attributes.Append(xmlStoreName);

            // The destination store name is written as its own attribute, StoreNameDestination.
            XmlAttribute xmlStationName = doc.CreateAttribute("StoreNameDestination");
            xmlStationName.InnerText = pHeader.StoreNameDestination;
            xmlElem.Attributes.Append(xmlStationName);

            XmlAttribute xmlTransferNum = doc.CreateAttribute("TransferNum");
            xmlTransferNum.InnerText = cConvert.ToString(pHeader.TransferNum);
            xmlElem.Attributes.Append(xmlTransferNum);

            XmlAttribute xmlTransferDate = doc.CreateAttribute("TransferDateTime");
            xmlTransferDate.InnerText = cConvert.ToString(pHeader.TransferDateTime);
            xmlElem.Attributes.Append(xmlTransferDate);

            XmlAttribute xmlCanceled = doc.CreateAttribute("IsCanceled");
            xmlCanceled.InnerText = cConvert.ToString(pHeader.IsCanceled);
            xmlElem.Attributes.Append(xmlCanceled);

            XmlAttribute xmlCreateDate = doc.CreateAttribute("CreateDate");
            xmlCreateDate.InnerText = cConvert.ToString(pHeader.CreateDate);
            xmlElem.Attributes.Append(xmlCreateDate);

            XmlAttribute xmlShipDate = doc.CreateAttribute("ShipTimeStamp");
            xmlShipDate.InnerText = cConvert.ToString(pHeader.ShipTimeStamp);
            xmlElem.Attributes.Append(xmlShipDate);

            XmlAttribute xmlReceiveDate = doc.CreateAttribute("ReceiveTimeStamp");
            xmlReceiveDate.InnerText = cConvert.ToString(pHeader.ReceiveTimeStamp);
            xmlElem.Attributes.Append(xmlReceiveDate);

            XmlAttribute xmlCreatedBy = doc.CreateAttribute("CreatedBy");
            xmlCreatedBy.InnerText = cConvert.ToString(pHeader.CreatedBy);
            xmlElem.Attributes.Append(xmlCreatedBy);

            try
            {
                XmlAttribute xmlCreatedByUser = doc.CreateAttribute("CreatedByUser");
                xmlCreatedByUser.InnerText = cConvert.ToString(pHeader.Employee.UserName);
                xmlElem.Attributes.Append(xmlCreatedByUser);
            }
            catch { }

            // Comment is assigned directly rather than through cConvert, and it is added after the
            // optional CreatedByUser, so it is always the last attribute.
            XmlAttribute xmlComment = doc.CreateAttribute("Comment");
            xmlComment.InnerText = pHeader.Comment;
            xmlElem.Attributes.Append(xmlComment);

            return xmlElem;
        }

        /// <summary>
        /// Unlike the other detail builders, the ItemNumber attribute comes from the linked
        /// Inventory's Sku.
        /// </summary>
        private static XmlElement MakeDetailElem(XmlDocument doc, TransferDetail pDetail)
        {
            XmlElement xmlElem = doc.CreateElement("Detail");

            XmlAttribute xmlItemNumber = doc.CreateAttribute("ItemNumber");
            // A detail with no Inventory, or a null Sku, throws here, and the exception is not
            // caught before it reaches WriteTransferToJournal's caller.
            xmlItemNumber.InnerText = pDetail.Inventory.Sku.Trim();
            xmlElem.Attributes.Append(xmlItemNumber);

            XmlAttribute xmlDescription = doc.CreateAttribute("Description");
            xmlDescription.InnerText = pDetail.Description.Trim();
            xmlElem.Attributes.Append(xmlDescription);

            XmlAttribute xmlCost = doc.CreateAttribute("Cost");
            xmlCost.InnerText = cConvert.ToString(pDetail.Cost);
            xmlElem.Attributes.Append(xmlCost);

            XmlAttribute xmlQuantity = doc.CreateAttribute("Quantity");
            xmlQuantity.InnerText = cConvert.ToString(pDetail.Quantity);
            xmlElem.Attributes.Append(xmlQuantity);

            XmlAttribute xmlExtCost = doc.CreateAttribute("ExtCost");
            xmlExtCost.InnerText = cConvert.ToString(pDetail.ExtCost);
            xmlElem.Attributes.Append(xmlExtCost);

            return xmlElem;
        }

        /// <summary>
        /// The timestamp is taken when the element is built, not when the exception was raised.
        /// </summary>
        private static XmlElement MakeExceptionHeader(XmlDocument doc, string pMessage, string pStackTrace)
        {
            XmlElement xmlElem = doc.CreateElement("Exception");

            XmlAttribute xmlTimeStamp = doc.CreateAttribute("TimeStamp");
            xmlTimeStamp.InnerText = cConvert.ToString(DateTime.Now);
            xmlElem.Attributes.Append(xmlTimeStamp);

            XmlAttribute xmlMessage = doc.CreateAttribute("Message");
            // PadRight(25) widens short messages with trailing spaces so entries line up.
            // "Timeout" (7 characters) gains 18 spaces, while a message of 25 or more characters
            // is left unchanged.
            xmlMessage.InnerText = pMessage.PadRight(25);
            xmlElem.Attributes.Append(xmlMessage);

            XmlAttribute xmlStackTrace = doc.CreateAttribute("Stacktrace");
            xmlStackTrace.InnerText = pStackTrace;
            xmlElem.Attributes.Append(xmlStackTrace);

            return xmlElem;
        }

        /// <summary>
        /// The count is converted with the plain ToString method and the other fields go through
        /// cConvert.
        /// </summary>
        private static XmlElement MakeInvQtyAsyncResultHeader(XmlDocument doc, cAsyncResult pResult)
        {
            XmlElement xmlElem = doc.CreateElement("InvQtyAsyncResult");

            XmlAttribute xmlTimeStamp = doc.CreateAttribute("TimeStamp");
            xmlTimeStamp.InnerText = cConvert.ToString(pResult.TimeStamp);
            xmlElem.Attributes.Append(xmlTimeStamp);

            XmlAttribute xmlCount = doc.CreateAttribute("EntityCount");
            xmlCount.InnerText = pResult.EntityCount.ToString();
            xmlElem.Attributes.Append(xmlCount);

            XmlAttribute xmlCutoff = doc.CreateAttribute("EntityCutoff");
            xmlCutoff.InnerText = cConvert.ToString(pResult.EntityCutoff);
            xmlElem.Attributes.Append(xmlCutoff);

            return xmlElem;
        }

        /// <summary>
        /// Writes a ping result to the day's "Ping_" file, but only when the PingJournal debug
        /// setting is on. Every error is swallowed, so a failed ping write never disturbs the
        /// caller.
        /// </summary>
        public static void WritePingToJournal(string pResult)
        {
            try
            {
                if (WindowsApplication2.Settings.DebugSettings.Default.PingJournal)
                {
                    string tFolderPath = GetJournalFolderPath();
                    string fileName = "Ping_" + DateTime.Today.Year.ToString() + "-" + DateTime.Today.Month.ToString() + "-" + DateTime.Today.Day + ".txt";
                    string completeFilePath = tFolderPath + fileName;
                    string xOutputString = CreatePingXml(pResult);
                    cXmlOutput.OutputXmlSlim(xOutputString, completeFilePath, true);
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as the one-argument overload, plus a Time attribute holding pTime.
        /// </summary>
        public static void WritePingToJournal(string pResult, long pTime)
        {
            try
            {
                if (WindowsApplication2.Settings.DebugSettings.Default.PingJournal)
                {
                    string tFolderPath = GetJournalFolderPath();
                    string fileName = "Ping_" + DateTime.Today.Year.ToString() + "-" + DateTime.Today.Month.ToString() + "-" + DateTime.Today.Day + ".txt";
                    string completeFilePath = tFolderPath + fileName;
                    string xOutputString = CreatePingXml(pResult, pTime);
                    cXmlOutput.OutputXmlSlim(xOutputString, completeFilePath, true);
                }
            }
            catch { }
        }

        /// <summary>
        /// Builds a Ping element stamped with the current time and holding pResult as its Result.
        /// </summary>
        private static string CreatePingXml(string pResult)
        {
            string xmlReturnString = "";
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement xmlHeaderElem = MakePingXml(xmlDoc, pResult);
            xmlDoc.AppendChild(xmlHeaderElem);
            xmlReturnString = XmlToString(xmlDoc);
            return xmlReturnString;
        }

        /// <summary>
        /// Builds a Ping element like the one-argument version, with pTime added as a Time
        /// attribute.
        /// </summary>
        private static string CreatePingXml(string pResult, long pTime)
        {
            string xmlReturnString = "";
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement xmlHeaderElem = MakePingXml(xmlDoc, pResult, pTime);
            xmlDoc.AppendChild(xmlHeaderElem);
            xmlReturnString = XmlToString(xmlDoc);
            return xmlReturnString;
        }

        /// <summary>
        /// The time stamp uses DateTime.Now when the element is built.
        /// </summary>
        private static XmlElement MakePingXml(XmlDocument doc, string pResult)
        {
            XmlElement xmlElem = doc.CreateElement("Ping");

            XmlAttribute xmlTimeStamp = doc.CreateAttribute("TimeStamp");
            xmlTimeStamp.InnerText = cConvert.ToString(DateTime.Now);
            xmlElem.Attributes.Append(xmlTimeStamp);

            XmlAttribute xmlMessage = doc.CreateAttribute("Result");
            xmlMessage.InnerText = cConvert.ToString(pResult);
            xmlElem.Attributes.Append(xmlMessage);

            return xmlElem;
        }

        /// <summary>
        /// Same attributes as the shorter overload, with Time appended last.
        /// </summary>
        private static XmlElement MakePingXml(XmlDocument doc, string pResult, long pTime)
        {
            XmlElement xmlElem = doc.CreateElement("Ping");

            XmlAttribute xmlTimeStamp = doc.CreateAttribute("TimeStamp");
            xmlTimeStamp.InnerText = cConvert.ToString(DateTime.Now);
            xmlElem.Attributes.Append(xmlTimeStamp);

            XmlAttribute xmlMessage = doc.CreateAttribute("Result");
            xmlMessage.InnerText = cConvert.ToString(pResult);
            xmlElem.Attributes.Append(xmlMessage);

            XmlAttribute xmlTime = doc.CreateAttribute("Time");
            xmlTime.InnerText = cConvert.ToString(pTime);
            xmlElem.Attributes.Append(xmlTime);

            return xmlElem;
        }

        /// <summary>
        /// Turns the whole document into text by writing it through an XmlTextWriter into a
        /// StringWriter, and returns the text that ends up in the StringWriter. No XML declaration
        /// is written, because none was added to the document.
        /// </summary>
        private static string XmlToString(XmlDocument xml)
        {
            string returnString = "";
            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            // Indented formatting puts each child element on its own indented line, which keeps
            // multi-line records readable in the text file.
            xw.Formatting = Formatting.Indented;
            xml.WriteTo(xw);
            returnString = sw.ToString();
            return returnString;
        }

        /// <summary>
        /// Creates a child element whose text content is tagVal. Setting InnerText escapes markup
        /// characters, so values cannot break the XML.
        /// </summary>
        private static XmlElement MakeSimpleElem(XmlDocument doc, string tagName, string tagVal)
        {
            XmlElement xmlElem = doc.CreateElement(tagName);
            xmlElem.InnerText = tagVal;
            return xmlElem;
        }
    }
}
