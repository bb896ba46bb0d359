/*
 * Talks to a QuickBooks desktop company through the qbXML request processor to fetch accounts,
 * vendors, customers and company details, and to remember which company file is open. Each query
 * method builds a qbXML 7.0 request holding one empty query element, opens a connection and a
 * session, sends the request, ends the session and closes the connection, and only then parses the
 * response text. The parser checks the single *QueryRs status and hands each *Ret element to a
 * short import walker, which turns a few fields into cQBAccounts, cQBVendors or cQBCustomer
 * objects collected in a per-call ArrayList field. GetCompanyFileName stores the open file name in
 * QBSettings, and the account, vendor and customer queries read that setting to decide whether to
 * open that named file in single-user mode. A failure inside a query's try block is shown in a
 * message box, and the list built so far is returned.
 */
using System;
using System.Collections;
using System.Xml;
using Interop.QBXMLRP2;
using System.Windows.Forms;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Keeps no connection between calls: every method creates its own RequestProcessor2, session
    /// ticket and XmlDocument, so only the fields below outlive a call. Each result field is
    /// replaced at the start of its own query, so a list returned earlier keeps its contents after
    /// the next call.
    /// </summary>
    public class cQBLink
    {
        #region Private Declaration

        /// <summary>
        /// Last number-and-name pair built by WalkAccountRet. For example, AccountNumber 1000 and
        /// Name Checking give '1000 Checking'. It is written only when an account carries an
        /// AccountNumber element.
        /// </summary>
        private string accountInfo = "";
        /// <summary>
        /// Text list of accounts. WalkAccountQueryRs resets it to 'QBList' when the response status
        /// is non-negative, and WalkAccountRet appends a newline plus accountInfo for each numbered
        /// account it walks. After two such accounts it reads 'QBList', newline, '1000 Checking',
        /// newline, '1200 Receivables'.
        /// </summary>
        private string accountList = "";
        /// <summary>
        /// Result of DoAccountQuery, filled by WalkAccountRetImport with one cQBAccounts per
        /// account that has an AccountNumber. It is replaced by a new ArrayList at the start of
        /// every DoAccountQuery call and is the object that call returns, so the walk has to finish
        /// before the return.
        /// </summary>
        private ArrayList aAccounts;
        /// <summary>
        /// Result of DoVendorQuery, filled by WalkVendorRetImport with one cQBVendors per vendor
        /// that has an AccountNumber. It is replaced on every DoVendorQuery call.
        /// </summary>
        private ArrayList aVendors;
        /// <summary>
        /// Result of DoCustomerQuery, filled by WalkCustomerRetImport with one cQBCustomer per
        /// customer that is active and has an AccountNumber. It is replaced on every
        /// DoCustomerQuery call.
        /// </summary>
        private ArrayList aCustomer;

        #endregion

        #region MakeSimpleElem Helper Function
        //
        // MakeSimpleElem()
        //
        // In: doc Which XML doc to make element
        //     tagName The tag name
        //     TagVal Tag value
        // Out: simple XML element constructed
        //
        // Helper function to make an element with some text inside it
        //
        private XmlElement MakeSimpleElem(XmlDocument doc, string tagName, string tagVal)
        {
            // CreateElement only makes a node owned by doc, and it is not in the tree until the
            // caller appends the returned element to a node of that same doc. Appending it into
            // another document throws ArgumentException. Setting InnerText adds one escaped text
            // child, so MakeSimpleElem(doc, "MaxReturned", "10") yields
            // <MaxReturned>10</MaxReturned>, and a value like A&B is stored as text rather than
            // parsed as markup.
            XmlElement newElem = doc.CreateElement(tagName);
            newElem.InnerText = tagVal;
            return newElem;
        }
        #endregion

        /// <summary>
        /// Returns cQBAccounts for the accounts in the response that carry an AccountNumber. The
        /// steps run in a fixed order: build the request, OpenConnection2, BeginSession,
        /// ProcessRequest, EndSession, CloseConnection, then parse. Because the response is parsed
        /// only after both are closed, parsing never holds the company file open. Both exits return
        /// the aAccounts field, which is never null here. After a failure it may be empty, or it
        /// may hold only the accounts walked before the error.
        /// </summary>
        public ArrayList DoAccountQuery()
        {
            // Create the session manager object
            bool done = false;
            // done and isOpen record how far the handshake got, so the catch block undoes exactly
            // those steps. done is true only between a successful BeginSession and EndSession, and
            // isOpen only between OpenConnection2 and CloseConnection. If BeginSession throws,
            // isOpen is already true and done is still false, so the catch closes the connection
            // without calling EndSession on the empty ticket.
            bool isOpen = false;
            // Starts as null because the catch can be reached before construction. In that case
            // both flags are still false, so rp is never dereferenced.
            RequestProcessor2 rp = null;
            String ticket = "";
            // A fresh list is created before the try, so the catch always has a non-null list to
            // return, even when the request processor cannot be created.
            aAccounts = new ArrayList();

            try
            {
                // Creating the request processor can itself throw; that lands in the catch with
                // both flags false, and only the message box runs.
                rp = new RequestProcessor2();

                // Build the XML request
                XmlDocument inputXMLDoc = new XmlDocument();
                // The XML declaration has to be the document's first node, ahead of the qbxml
                // processing instruction and the root element. XmlDocument rejects a declaration
                // added after other content.
                inputXMLDoc.AppendChild(inputXMLDoc.CreateXmlDeclaration("1.0", null, null));
                // After BuildAccountQueryRq runs, the request text is <?xml version="1.0"?><?qbxml
                // version="7.0"?><QBXML><QBXMLMsgsRq onError="stopOnError"><AccountQueryRq
                // /></QBXMLMsgsRq></QBXML>, which is what OuterXml hands to ProcessRequest.
                inputXMLDoc.AppendChild(inputXMLDoc.CreateProcessingInstruction("qbxml", "version=\"7.0\""));
                // QBXML is the root, and QBXMLMsgsRq is the single message set inside it. The
                // Build*Rq helpers append their query element to this set, so it must exist before
                // they are called.
                XmlElement qbXML = inputXMLDoc.CreateElement("QBXML");
                inputXMLDoc.AppendChild(qbXML);
                XmlElement qbXMLMsgsRq = inputXMLDoc.CreateElement("QBXMLMsgsRq");
                qbXML.AppendChild(qbXMLMsgsRq);
                // stopOnError tells the processor to stop at the first failing request in the set.
                // With one query element in the set, it only affects that request.
                qbXMLMsgsRq.SetAttribute("onError", "stopOnError");

                //Call build AccountQueryRq method to prepare the query
                BuildAccountQueryRq(inputXMLDoc, qbXMLMsgsRq);
                //QBSettings
                if (QBSettings.Default.FileName != null)
                {
                    // A non-null, non-empty FileName, such as the value GetCompanyFileName stores,
                    // opens that file in single-user mode. The empty case and the null case below
                    // both make the same call with an empty name and qbFileOpenDoNotCare.
                    if (QBSettings.Default.FileName != "")
                    {
                        // localQBD connects to a desktop company on this machine. The second
                        // argument is the application name given to the processor. BeginSession
                        // below needs this open connection, so the two calls cannot be swapped.
                        rp.OpenConnection2("", "DaldaRix HeadOffice", QBXMLRPConnectionType.localQBD);
                        isOpen = true;

                        // Start a new session
                        ticket = rp.BeginSession(QBSettings.Default.FileName, QBFileMode.qbFileOpenSingleUser);
                        // The session is now open, so from here a failure makes the catch call
                        // EndSession with this ticket before it closes the connection.
                        done = true;
                    }
                    else
                    {
                        // Same handshake as the named-file branch, but with an empty file name and
                        // qbFileOpenDoNotCare instead of the stored path and qbFileOpenSingleUser.
                        rp.OpenConnection2("", "DaldaRix HeadOffice", QBXMLRPConnectionType.localQBD);
                        isOpen = true;

                        // Start a new session
                        ticket = rp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);
                        done = true;
                    }
                }
                else
                {
                    // Reached when the setting is null. It behaves exactly like the empty-string
                    // branch above.
                    rp.OpenConnection2("", "DaldaRix HeadOffice", QBXMLRPConnectionType.localQBD);
                    isOpen = true;

                    // Start a new session
                    ticket = rp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);
                    done = true;
                }

                // Send request
                string resp = rp.ProcessRequest(ticket, inputXMLDoc.OuterXml);

                // End session
                rp.EndSession(ticket);
                // Cleared as soon as EndSession returns, so a later failure in CloseConnection or
                // in parsing does not make the catch end the same ticket again.
                done = false;

                // Close Connection
                rp.CloseConnection();
                // With both flags false, a failure in WalkAccountQueryRs reaches the catch and
                // only shows the message; nothing is closed twice.
                isOpen = false;
                // Fills aAccounts from the response text. Malformed XML, an absent status
                // attribute, a non-numeric status code or an AccountRet without Name all throw
                // here and are handled by the catch below.
                WalkAccountQueryRs(resp);
                // Returns the list object held in aAccounts. The next DoAccountQuery call points
                // the field at a new list and leaves this one unchanged.
                return aAccounts;
            }
            catch (System.Exception ex)
            {
                // Display error message
                MessageBox.Show(ex.Message, "Error");

                // Close session if needed
                if (done)
                    rp.EndSession(ticket);

                // Close connection if needed
                if (isOpen)
                    rp.CloseConnection();

                // Runs after the message box is dismissed. The list is empty after a connection or
                // session failure; after a parsing failure it holds the accounts added before the
                // error.
                return aAccounts;
            }
        }

        //
        // BuildAccountQueryRq()
        //
        // In: doc  XmlDocument to build request in
        //     parent       XmlElement from somewhere in the same doc to act as our parent
        //
        // Out: none
        //
        // This method builds the XML request message to ask for all Accounts.
        // It is passed up as a parameter the XmlDocument we are building the request in 
        // and
        // an Element in that doc to act as our parent.
        //
        // This demonstrates using an UNCONSTRAINED QUERY
        private void BuildAccountQueryRq(XmlDocument doc, XmlElement parent)
        {
            // Make the request
            XmlElement AccountQueryRq = doc.CreateElement("AccountQueryRq");
            // The AccountQueryRq has no child filter elements and is the only child of
            // QBXMLMsgsRq. WalkAccountQueryRs relies on this when it expects exactly one
            // AccountQueryRs in the reply.
            parent.AppendChild(AccountQueryRq);
        }

        //
        // WalkAccountQueryRs
        //
        // In: response         Response string from QB
        //
        // Out: none
        //
        // This function illustrates parsing the XML response by walking the document with XmlDocument.
        // This is an alternative to using the walkers.
        // can a handle a list of 0,1,some
        // Important to note the element names differ or not from response to QuerRq tag names
        private void WalkAccountQueryRs(string response)
        {
            // Parses the whole response string. Malformed XML makes LoadXml throw XmlException,
            // which surfaces in DoAccountQuery's catch.
            XmlDocument respXMLDoc = new XmlDocument();
            // With no resolver, LoadXml does not fetch any external DTD or entity that the
            // response text might reference.
            respXMLDoc.XmlResolver = null;
            respXMLDoc.LoadXml(response);
            // Searches all descendants, so the count is the number of AccountQueryRs elements
            // anywhere in the response.
            XmlNodeList retList = respXMLDoc.GetElementsByTagName("AccountQueryRs");
            // Exactly one response element is expected, matching the one query sent. With zero
            // elements, or two or more, nothing is walked and aAccounts stays empty.
            if (retList.Count == 1)
            {
                XmlNode retNode = retList.Item(0);
                XmlAttributeCollection attrColl = retNode.Attributes;
                // GetNamedItem returns null for an attribute that is not there, so a response
                // element without statusCode, statusSeverity or statusMessage throws
                // NullReferenceException on .Value.
                string statCode = attrColl.GetNamedItem("statusCode").Value;
                string statSeverity = attrColl.GetNamedItem("statusSeverity").Value;
                string statMessage = attrColl.GetNamedItem("statusMessage").Value;

                // Convert.ToInt32 throws FormatException for non-numeric text. Any code of 0 or
                // above is walked, so a positive code takes the same path as 0. A negative code,
                // such as -1, skips the walk and leaves aAccounts empty.
                if(Convert.ToInt32(statCode) >=0)
                {
                    // Resets the text list to its header for each accepted response.
                    // WalkAccountRet is the method that appends account lines after it.
                    accountList = "QBList";

                    // retNode is the structure.  Note RetElems are returned depending on ownerID
                    XmlNodeList accountRetList = retNode.SelectNodes("//AccountRet");
                    // The XPath starts with //, which searches from the document root rather than
                    // from retNode. Since only one AccountQueryRs was accepted above, it finds
                    // that response's AccountRet elements. An empty result means the loop does not
                    // run.
                    for (int i = 0; i < accountRetList.Count; i++)
                    {
                        XmlNode accountRet = accountRetList.Item(i);
                        // Each AccountRet goes to the short import walker, in document order.
                        // Accounts without an AccountNumber are dropped there.
                        WalkAccountRetImport(accountRet);
                    }
                }
            }

        }

        /// <summary>
        /// Reads the fields of one AccountRet into strings, and records the account in accountInfo
        /// and accountList when it has an AccountNumber. Elements read without a null check are
        /// required: ListID, TimeCreated, TimeModified, EditSequence, Name, FullName, Sublevel,
        /// AccountType, and DataExtName, DataExtType and DataExtValue inside each DataExtRet. If
        /// one of them is absent, SelectSingleNode returns null and InnerText throws
        /// NullReferenceException. Every other element is optional and defaults to an empty string.
        /// </summary>
        private void WalkAccountRet(XmlNode AccountRet)
        {
            // A null node returns at once, without touching accountInfo or accountList.
            if (AccountRet == null)
                return;
            //Get value of ListID
            string ListID = AccountRet.SelectSingleNode("./ListID").InnerText;
            //Get value of TimeCreated
            string TimeCreated = AccountRet.SelectSingleNode("./TimeCreated").InnerText;
            //Get value of TimeModified
            string TimeModified = AccountRet.SelectSingleNode("./TimeModified").InnerText;
            //Get value of EditSequence
            string EditSequence = AccountRet.SelectSingleNode("./EditSequence").InnerText;
            //Get value of Name
            string Name = AccountRet.SelectSingleNode("./Name").InnerText;
            //Get value of FullName
            string FullName = AccountRet.SelectSingleNode("./FullName").InnerText;
            //Get value of IsActive
            string IsActive = "";
            // Optional-field pattern: look the element up and read its text only if it exists;
            // otherwise the empty-string default stays. Each optional element is therefore queried
            // twice, once for the test and once for the read.
            if (AccountRet.SelectSingleNode("./IsActive") != null)
            {
                IsActive = AccountRet.SelectSingleNode("./IsActive").InnerText;
            }
            // When ParentRef has ListID or FullName children, their text replaces the ListID and
            // FullName locals. From here on those locals hold the parent's values rather than this
            // account's own.
            XmlNode ParentRef = AccountRet.SelectSingleNode("./ParentRef");
            if (ParentRef != null)
            {
                //Get value of ParentRef::ListID
                if (AccountRet.SelectSingleNode("./ParentRef/ListID") != null)
                {
                    ListID = AccountRet.SelectSingleNode("./ParentRef/ListID").InnerText;
                }
                //Get value of ParentRef::FullName
                if (AccountRet.SelectSingleNode("./ParentRef/FullName") != null)
                {
                    FullName = AccountRet.SelectSingleNode("./ParentRef/FullName").InnerText;
                }
            }
            //Get value of Sublevel
            string Sublevel = AccountRet.SelectSingleNode("./Sublevel").InnerText;
            //Get value of AccountType
            string AccountType = AccountRet.SelectSingleNode("./AccountType").InnerText;
            //Get value of SpecialAccountType
            string SpecialAccountType = "";
            // SpecialAccountType is optional and keeps an empty string when the element is not
            // present.
            if (AccountRet.SelectSingleNode("./SpecialAccountType") != null)
            {
                SpecialAccountType = AccountRet.SelectSingleNode("./SpecialAccountType").InnerText;
            }
            //Get value of AccountNumber
            string AccountNumber = "";
            // Only accounts with an AccountNumber element reach the accountInfo and accountList
            // updates below. An empty <AccountNumber/> still counts as present and yields a pair
            // that starts with a space.
            if (AccountRet.SelectSingleNode("./AccountNumber") != null)
            {
                AccountNumber = AccountRet.SelectSingleNode("./AccountNumber").InnerText;
                // Builds the pair as number, one space, name. AccountNumber 1000 and Name Checking
                // give '1000 Checking'. Name is this account's own Name, which the ParentRef block
                // does not change.
                accountInfo = AccountNumber + " " +  Name;
                // Appends the platform newline and the pair, so accountList grows by one line per
                // numbered account walked.
                accountList = accountList + System.Environment.NewLine + accountInfo;
            }
            //Get value of BankNumber
            string BankNumber = "";
            if (AccountRet.SelectSingleNode("./BankNumber") != null)
            {
                BankNumber = AccountRet.SelectSingleNode("./BankNumber").InnerText;
            }
            //Get value of Desc
            string Desc = "";
            if (AccountRet.SelectSingleNode("./Desc") != null)
            {
                Desc = AccountRet.SelectSingleNode("./Desc").InnerText;
            }
            //Get value of Balance
            string Balance = "";
            if (AccountRet.SelectSingleNode("./Balance") != null)
            {
                Balance = AccountRet.SelectSingleNode("./Balance").InnerText;
            }
            //Get value of TotalBalance
            string TotalBalance = "";
            if (AccountRet.SelectSingleNode("./TotalBalance") != null)
            {
                TotalBalance = AccountRet.SelectSingleNode("./TotalBalance").InnerText;
            }
            // Inside TaxLineInfoRet, TaxLineID is read without a check, so it is required whenever
            // the block is present. TaxLineName is optional.
            XmlNode TaxLineInfoRet = AccountRet.SelectSingleNode("./TaxLineInfoRet");
            if (TaxLineInfoRet != null)
            {
                //Get value of TaxLineInfoRet::TaxLineID
                string TaxLineID = AccountRet.SelectSingleNode("./TaxLineInfoRet/TaxLineID").InnerText;
                //Get value of TaxLineInfoRet::TaxLineName
                string TaxLineName = "";
                if (AccountRet.SelectSingleNode("./TaxLineInfoRet/TaxLineName") != null)
                {
                    TaxLineName = AccountRet.SelectSingleNode("./TaxLineInfoRet/TaxLineName").InnerText;
                }
            }
            //Get value of CashFlowClassification
            string CashFlowClassification = "";
            if (AccountRet.SelectSingleNode("./CashFlowClassification") != null)
            {
                CashFlowClassification = AccountRet.SelectSingleNode("./CashFlowClassification").InnerText;
            }
            // Like ParentRef, a CurrencyRef with ListID or FullName children replaces those two
            // locals. If both blocks are present, ListID ends as the currency's ListID because
            // CurrencyRef is read later.
            XmlNode CurrencyRef = AccountRet.SelectSingleNode("./CurrencyRef");
            if (CurrencyRef != null)
            {
                //Get value of CurrencyRef::ListID
                if (AccountRet.SelectSingleNode("./CurrencyRef/ListID") != null)
                {
                    ListID = AccountRet.SelectSingleNode("./CurrencyRef/ListID").InnerText;
                }
                //Get value of CurrencyRef::FullName
                if (AccountRet.SelectSingleNode("./CurrencyRef/FullName") != null)
                {
                    FullName = AccountRet.SelectSingleNode("./CurrencyRef/FullName").InnerText;
                }
            }
            // Each DataExtRet child is visited in document order, and with none the loop body
            // never runs. OwnerID is optional, while DataExtName, DataExtType and DataExtValue are
            // required in every entry.
            XmlNodeList DataExtRetList = AccountRet.SelectNodes("./DataExtRet");
            if (DataExtRetList != null)
            {
                for (int i = 0; i < DataExtRetList.Count; i++)
                {
                    XmlNode DataExtRet = DataExtRetList.Item(i);
                    //Get value of OwnerID
                    string OwnerID = "";
                    if (DataExtRet.SelectSingleNode("./OwnerID") != null)
                    {
                        OwnerID = DataExtRet.SelectSingleNode("./OwnerID").InnerText;
                    }
                    //Get value of DataExtName
                    string DataExtName = DataExtRet.SelectSingleNode("./DataExtName").InnerText;
                    //Get value of DataExtType
                    string DataExtType = DataExtRet.SelectSingleNode("./DataExtType").InnerText;
                    //Get value of DataExtValue
                    string DataExtValue = DataExtRet.SelectSingleNode("./DataExtValue").InnerText;
                }
            }
        }
        /// <summary>
        /// Turns one AccountRet into a cQBAccounts and adds it to aAccounts, only when an
        /// AccountNumber element exists. Example:
        /// &lt;Name&gt;Checking&lt;/Name&gt;&lt;AccountNumber&gt;1000&lt;/AccountNumber&gt; adds
        /// AccountName Checking and AccountNumber 1000, while the same element without
        /// AccountNumber adds nothing. Name is read without a check, so an AccountRet without Name
        /// throws NullReferenceException and ends the walk; accounts added before it stay in the
        /// list.
        /// </summary>
        private void WalkAccountRetImport(XmlNode AccountRet)
        {
            cQBAccounts cqba = new cQBAccounts();

            //Get value of Name
            string Name = AccountRet.SelectSingleNode("./Name").InnerText;
            cqba.AccountName = Name;
            // This is a presence test only. An empty <AccountNumber/> passes and adds the account
            // with an empty AccountNumber.
            if (AccountRet.SelectSingleNode("./AccountNumber") != null)
            {
                string AccountNumber = AccountRet.SelectSingleNode("./AccountNumber").InnerText;
                cqba.AccountNumber = AccountNumber;
                // Accounts appear in aAccounts in the order of the AccountRet elements in the
                // response.
                aAccounts.Add(cqba);
            }
        }

        #region VendorQuery

        /// <summary>
        /// Runs the same connect, send, close and parse sequence as DoAccountQuery, but with a
        /// VendorQueryRq, and collects cQBVendors in aVendors. It applies the same QBSettings
        /// FileName rule: the stored file in single-user mode, or an empty name with
        /// qbFileOpenDoNotCare. It returns aVendors on both exits; after a failure the list may be
        /// empty or partial.
        /// </summary>
        public ArrayList DoVendorQuery()
        {
            // Create the session manager object
            bool done = false;
            bool isOpen = false;
            RequestProcessor2 rp = null;
            String ticket = "";
            // Replaced before the try, so the catch always has a non-null list to return.
            aVendors = new ArrayList();

            try
            {
                rp = new RequestProcessor2();

                // Build the XML request
                XmlDocument inputXMLDoc = new XmlDocument();
                inputXMLDoc.AppendChild(inputXMLDoc.CreateXmlDeclaration("1.0", null, null));
                inputXMLDoc.AppendChild(inputXMLDoc.CreateProcessingInstruction("qbxml", "version=\"7.0\""));
                XmlElement qbXML = inputXMLDoc.CreateElement("QBXML");
                inputXMLDoc.AppendChild(qbXML);
                XmlElement qbXMLMsgsRq = inputXMLDoc.CreateElement("QBXMLMsgsRq");
                qbXML.AppendChild(qbXMLMsgsRq);
                qbXMLMsgsRq.SetAttribute("onError", "stopOnError");

                //Call build VendorQueryRq method to prepare the query
                BuildVendorQueryRq(inputXMLDoc, qbXMLMsgsRq);
                //QBSettings
                if (QBSettings.Default.FileName != null)
                {
                    // Same branching as DoAccountQuery: only a non-empty stored FileName selects
                    // single-user mode on that file.
                    if (QBSettings.Default.FileName != "")
                    {
                        rp.OpenConnection2("", "DaldaRix HeadOffice", QBXMLRPConnectionType.localQBD);
                        isOpen = true;

                        // Start a new session
                        ticket = rp.BeginSession(QBSettings.Default.FileName, QBFileMode.qbFileOpenSingleUser);
                        done = true;
                    }
                    else
                    {
                        rp.OpenConnection2("", "DaldaRix HeadOffice", QBXMLRPConnectionType.localQBD);
                        isOpen = true;

                        // Start a new session
                        ticket = rp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);
                        done = true;
                    }
                }
                else
                {
                    // A null setting takes the same path as an empty one.
                    rp.OpenConnection2("", "DaldaRix HeadOffice", QBXMLRPConnectionType.localQBD);
                    isOpen = true;

                    // Start a new session
                    ticket = rp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);
                    done = true;
                }

                // Send request
                string resp = rp.ProcessRequest(ticket, inputXMLDoc.OuterXml);

                // End session
                rp.EndSession(ticket);
                // Cleared once EndSession has returned, so the catch never ends this ticket a
                // second time.
                done = false;

                // Close Connection
                rp.CloseConnection();
                // Both the session and the connection are released before the response is parsed.
                isOpen = false;
                // Fills aVendors. Exceptions from parsing reach the catch below with both flags
                // false, so only the message box runs.
                WalkVendorQueryRs(resp);
                return aVendors;
            }
            catch (System.Exception ex)
            {
                // Display error message
                MessageBox.Show(ex.Message, "Error");

                // Close session if needed
                if (done)
                    rp.EndSession(ticket);

                // Close connection if needed
                if (isOpen)
                    rp.CloseConnection();
                
                // Empty after a connection or session failure. After a parsing failure it holds
                // the vendors added before the error.
                return aVendors;
            }
        }

        private void BuildVendorQueryRq(XmlDocument doc, XmlElement parent)
        {
            // Make the request
            XmlElement VendorQueryRq = doc.CreateElement("VendorQueryRq");
            // The empty VendorQueryRq is the only request in the message set, which
            // WalkVendorQueryRs relies on when it expects exactly one VendorQueryRs back.
            parent.AppendChild(VendorQueryRq);
        }

        //
        // WalkVendorQueryRs
        //
        // In: response         Response string from QB
        //
        // Out: none
        //
        // This function illustrates parsing the XML response by walking the document with XmlDocument.
        // This is an alternative to using the walkers.
        // can a handle a list of 0,1,some
        // Important to note the element names differ or not from response to QuerRq tag names
        private void WalkVendorQueryRs(string response)
        {
            // Follows the same steps as WalkAccountQueryRs: load without a resolver, expect
            // exactly one VendorQueryRs, require a statusCode of zero or more, then import each
            // VendorRet.
            XmlDocument respXMLDoc = new XmlDocument();
            respXMLDoc.XmlResolver = null;
            respXMLDoc.LoadXml(response);
            XmlNodeList retList = respXMLDoc.GetElementsByTagName("VendorQueryRs");
            // Zero or several VendorQueryRs elements leave aVendors empty.
            if (retList.Count == 1)
            {
                XmlNode retNode = retList.Item(0);
                XmlAttributeCollection attrColl = retNode.Attributes;
                // An absent status attribute throws NullReferenceException here; a non-numeric
                // statusCode throws FormatException in the test below.
                string statCode = attrColl.GetNamedItem("statusCode").Value;
                string statSeverity = attrColl.GetNamedItem("statusSeverity").Value;
                string statMessage = attrColl.GetNamedItem("statusMessage").Value;

                // No text list is reset on this path; the only output is aVendors.
                if (Convert.ToInt32(statCode) >= 0)
                {
                    // retNode is the structure.  Note RetElems are returned depending on ownerID
                    XmlNodeList accountRetList = retNode.SelectNodes("//VendorRet");
                    // The // path searches from the document root and finds the VendorRet elements
                    // under the one accepted VendorQueryRs. The list variable is named
                    // accountRetList although it holds VendorRet nodes.
                    for (int i = 0; i < accountRetList.Count; i++)
                    {
                        XmlNode accountRet = accountRetList.Item(i);
                        // Vendors are added in response order, and only those that carry an
                        // AccountNumber.
                        WalkVendorRetImport(accountRet);
                    }
                }
            }

        }

        /// <summary>
        /// Reads one VendorRet's fields into strings and writes no fields of this class. ListID,
        /// TimeCreated, TimeModified, EditSequence and Name are required and throw
        /// NullReferenceException when absent; every other top-level element defaults to an empty
        /// string. The nested blocks VendorAddress, VendorAddressBlock, VendorTypeRef, TermsRef and
        /// BillingRateRef are read only when present, and every child inside them is optional.
        /// </summary>
        private void WalkVendorRet(XmlNode VendorRet)
        {
            // A null node returns before any lookup.
            if (VendorRet == null)
                return;
            //Get value of ListID
            string ListID = VendorRet.SelectSingleNode("./ListID").InnerText;
            //Get value of TimeCreated
            string TimeCreated = VendorRet.SelectSingleNode("./TimeCreated").InnerText;
            //Get value of TimeModified
            string TimeModified = VendorRet.SelectSingleNode("./TimeModified").InnerText;
            //Get value of EditSequence
            string EditSequence = VendorRet.SelectSingleNode("./EditSequence").InnerText;
            //Get value of Name
            string Name = VendorRet.SelectSingleNode("./Name").InnerText;
            //Get value of IsActive
            string IsActive = "";
            if (VendorRet.SelectSingleNode("./IsActive") != null)
            {
                IsActive = VendorRet.SelectSingleNode("./IsActive").InnerText;
            }
            //Get value of CompanyName
            string CompanyName = "";
            if (VendorRet.SelectSingleNode("./CompanyName") != null)
            {
                CompanyName = VendorRet.SelectSingleNode("./CompanyName").InnerText;
            }
            //Get value of Salutation
            string Salutation = "";
            if (VendorRet.SelectSingleNode("./Salutation") != null)
            {
                Salutation = VendorRet.SelectSingleNode("./Salutation").InnerText;
            }
            //Get value of FirstName
            string FirstName = "";
            if (VendorRet.SelectSingleNode("./FirstName") != null)
            {
                FirstName = VendorRet.SelectSingleNode("./FirstName").InnerText;
            }
            //Get value of MiddleName
            string MiddleName = "";
            if (VendorRet.SelectSingleNode("./MiddleName") != null)
            {
                MiddleName = VendorRet.SelectSingleNode("./MiddleName").InnerText;
            }
            //Get value of LastName
            string LastName = "";
            if (VendorRet.SelectSingleNode("./LastName") != null)
            {
                LastName = VendorRet.SelectSingleNode("./LastName").InnerText;
            }
            // VendorAddress holds the structured address: five address lines plus city, state,
            // postal code, country and note, each optional.
            XmlNode VendorAddress = VendorRet.SelectSingleNode("./VendorAddress");
            if (VendorAddress != null)
            {
                //Get value of VendorAddress::Addr1
                string VendorAddressAddr1 = "";
                if (VendorRet.SelectSingleNode("./VendorAddress/Addr1") != null)
                {
                    VendorAddressAddr1 = VendorRet.SelectSingleNode("./VendorAddress/Addr1").InnerText;
                }
                //Get value of VendorAddress::Addr2
                string VendorAddressAddr2 = "";
                if (VendorRet.SelectSingleNode("./VendorAddress/Addr2") != null)
                {
                    VendorAddressAddr2 = VendorRet.SelectSingleNode("./VendorAddress/Addr2").InnerText;
                }
                //Get value of VendorAddress::Addr3
                string VendorAddressAddr3 = "";
                if (VendorRet.SelectSingleNode("./VendorAddress/Addr3") != null)
                {
                    VendorAddressAddr3 = VendorRet.SelectSingleNode("./VendorAddress/Addr3").InnerText;
                }
                //Get value of VendorAddress::Addr4
                string VendorAddressAddr4 = "";
                if (VendorRet.SelectSingleNode("./VendorAddress/Addr4") != null)
                {
                    VendorAddressAddr4 = VendorRet.SelectSingleNode("./VendorAddress/Addr4").InnerText;
                }
                //Get value of VendorAddress::Addr5
                string VendorAddressAddr5 = "";
                if (VendorRet.SelectSingleNode("./VendorAddress/Addr5") != null)
                {
                    VendorAddressAddr5 = VendorRet.SelectSingleNode("./VendorAddress/Addr5").InnerText;
                }
                //Get value of VendorAddress::City
                string VendorAddressCity = "";
                if (VendorRet.SelectSingleNode("./VendorAddress/City") != null)
                {
                    VendorAddressCity = VendorRet.SelectSingleNode("./VendorAddress/City").InnerText;
                }
                //Get value of VendorAddress::State
                string VendorAddressState = "";
                if (VendorRet.SelectSingleNode("./VendorAddress/State") != null)
                {
                    VendorAddressState = VendorRet.SelectSingleNode("./VendorAddress/State").InnerText;
                }
                //Get value of VendorAddress::PostalCode
                string VendorAddressPostalCode = "";
                if (VendorRet.SelectSingleNode("./VendorAddress/PostalCode") != null)
                {
                    VendorAddressPostalCode = VendorRet.SelectSingleNode("./VendorAddress/PostalCode").InnerText;
                }
                //Get value of VendorAddress::Country
                string VendorAddressCountry = "";
                if (VendorRet.SelectSingleNode("./VendorAddress/Country") != null)
                {
                    VendorAddressCountry = VendorRet.SelectSingleNode("./VendorAddress/Country").InnerText;
                }
                //Get value of VendorAddress::Note
                string VendorAddressNote = "";
                if (VendorRet.SelectSingleNode("./VendorAddress/Note") != null)
                {
                    VendorAddressNote = VendorRet.SelectSingleNode("./VendorAddress/Note").InnerText;
                }
            }
            // VendorAddressBlock repeats only the five address lines. Its locals reuse the
            // VendorAddressAddr* names, which compiles because each set is declared inside its own
            // if block.
            XmlNode VendorAddressBlock = VendorRet.SelectSingleNode("./VendorAddressBlock");
            if (VendorAddressBlock != null)
            {
                //Get value of VendorAddressBlock::Addr1
                string VendorAddressAddr1 = "";
                if (VendorRet.SelectSingleNode("./VendorAddressBlock/Addr1") != null)
                {
                    VendorAddressAddr1 = VendorRet.SelectSingleNode("./VendorAddressBlock/Addr1").InnerText;
                }
                //Get value of VendorAddressBlock::Addr2
                string VendorAddressAddr2 = "";
                if (VendorRet.SelectSingleNode("./VendorAddressBlock/Addr2") != null)
                {
                    VendorAddressAddr2 = VendorRet.SelectSingleNode("./VendorAddressBlock/Addr2").InnerText;
                }
                //Get value of VendorAddressBlock::Addr3
                string VendorAddressAddr3 = "";
                if (VendorRet.SelectSingleNode("./VendorAddressBlock/Addr3") != null)
                {
                    VendorAddressAddr3 = VendorRet.SelectSingleNode("./VendorAddressBlock/Addr3").InnerText;
                }
                //Get value of VendorAddressBlock::Addr4
                string VendorAddressAddr4 = "";
                if (VendorRet.SelectSingleNode("./VendorAddressBlock/Addr4") != null)
                {
                    VendorAddressAddr4 = VendorRet.SelectSingleNode("./VendorAddressBlock/Addr4").InnerText;
                }
                //Get value of VendorAddressBlock::Addr5
                string VendorAddressAddr5 = "";
                if (VendorRet.SelectSingleNode("./VendorAddressBlock/Addr5") != null)
                {
                    VendorAddressAddr5 = VendorRet.SelectSingleNode("./VendorAddressBlock/Addr5").InnerText;
                }
            }
            //Get value of Phone
            string Phone = "";
            if (VendorRet.SelectSingleNode("./Phone") != null)
            {
                Phone = VendorRet.SelectSingleNode("./Phone").InnerText;
            }
            //Get value of AltPhone
            string AltPhone = "";
            if (VendorRet.SelectSingleNode("./AltPhone") != null)
            {
                AltPhone = VendorRet.SelectSingleNode("./AltPhone").InnerText;
            }
            //Get value of Fax
            string Fax = "";
            if (VendorRet.SelectSingleNode("./Fax") != null)
            {
                Fax = VendorRet.SelectSingleNode("./Fax").InnerText;
            }
            //Get value of Email
            string Email = "";
            if (VendorRet.SelectSingleNode("./Email") != null)
            {
                Email = VendorRet.SelectSingleNode("./Email").InnerText;
            }
            //Get value of Contact
            string Contact = "";
            if (VendorRet.SelectSingleNode("./Contact") != null)
            {
                Contact = VendorRet.SelectSingleNode("./Contact").InnerText;
            }
            //Get value of AltContact
            string AltContact = "";
            if (VendorRet.SelectSingleNode("./AltContact") != null)
            {
                AltContact = VendorRet.SelectSingleNode("./AltContact").InnerText;
            }
            //Get value of NameOnCheck
            string NameOnCheck = "";
            if (VendorRet.SelectSingleNode("./NameOnCheck") != null)
            {
                NameOnCheck = VendorRet.SelectSingleNode("./NameOnCheck").InnerText;
            }
            //Get value of AccountNumber
            string AccountNumber = "";
            if (VendorRet.SelectSingleNode("./AccountNumber") != null)
            {
                AccountNumber = VendorRet.SelectSingleNode("./AccountNumber").InnerText;
            }
            //Get value of Notes
            string Notes = "";
            if (VendorRet.SelectSingleNode("./Notes") != null)
            {
                Notes = VendorRet.SelectSingleNode("./Notes").InnerText;
            }
            // A VendorTypeRef ListID replaces the vendor's own ListID local. TermsRef and
            // BillingRateRef below do the same, so whichever of these blocks with a ListID child
            // comes last decides the final value. Their FullName values go to separate locals.
            XmlNode VendorTypeRef = VendorRet.SelectSingleNode("./VendorTypeRef");
            if (VendorTypeRef != null)
            {
                //Get value of VendorTypeRef::ListID
                if (VendorRet.SelectSingleNode("./VendorTypeRef/ListID") != null)
                {
                    ListID = VendorRet.SelectSingleNode("./VendorTypeRef/ListID").InnerText;
                }
                //Get value of VendorTypeRef::FullName
                string VendorTypeRefFullName = "";
                if (VendorRet.SelectSingleNode("./VendorTypeRef/FullName") != null)
                {
                    VendorTypeRefFullName = VendorRet.SelectSingleNode("./VendorTypeRef/FullName").InnerText;
                }
            }
            XmlNode TermsRef = VendorRet.SelectSingleNode("./TermsRef");
            if (TermsRef != null)
            {
                //Get value of TermsRef::ListID
                if (VendorRet.SelectSingleNode("./TermsRef/ListID") != null)
                {
                    ListID = VendorRet.SelectSingleNode("./TermsRef/ListID").InnerText;
                }
                //Get value of TermsRef::FullName
                string TermsRefFullName = "";
                if (VendorRet.SelectSingleNode("./TermsRef/FullName") != null)
                {
                    TermsRefFullName = VendorRet.SelectSingleNode("./TermsRef/FullName").InnerText;
                }
            }
            //Get value of CreditLimit
            string CreditLimit = "";
            if (VendorRet.SelectSingleNode("./CreditLimit") != null)
            {
                CreditLimit = VendorRet.SelectSingleNode("./CreditLimit").InnerText;
            }
            //Get value of VendorTaxIdent
            string VendorTaxIden = "";
            // The VendorTaxIdent element is read into a local named VendorTaxIden. The XPath, not
            // the local's name, decides which element is read.
            if (VendorRet.SelectSingleNode("./VendorTaxIdent") != null)
            {
                VendorTaxIden = VendorRet.SelectSingleNode("./VendorTaxIdent").InnerText;
            }
            //Get value of IsVendorEligibleFor1099
            string IsVendorEligibleFor1099 = "";
            if (VendorRet.SelectSingleNode("./IsVendorEligibleFor1099") != null)
            {
                IsVendorEligibleFor1099 = VendorRet.SelectSingleNode("./IsVendorEligibleFor1099").InnerText;
            }
            //Get value of Balance
            string Balance = "";
            if (VendorRet.SelectSingleNode("./Balance") != null)
            {
                Balance = VendorRet.SelectSingleNode("./Balance").InnerText;
            }
            XmlNode BillingRateRef = VendorRet.SelectSingleNode("./BillingRateRef");
            if (BillingRateRef != null)
            {
                //Get value of BillingRateRef::ListID
                if (VendorRet.SelectSingleNode("./BillingRateRef/ListID") != null)
                {
                    ListID = VendorRet.SelectSingleNode("./BillingRateRef/ListID").InnerText;
                }
                //Get value of BillingRateRef::FullName
                string BillingRateRefFullName = "";
                if (VendorRet.SelectSingleNode("./BillingRateRef/FullName") != null)
                {
                    BillingRateRefFullName = VendorRet.SelectSingleNode("./BillingRateRef/FullName").InnerText;
                }
            }
            // Each DataExtRet needs DataExtName, DataExtType and DataExtValue, while OwnerID may
            // be absent. With zero DataExtRet children the loop does not run.
            XmlNodeList DataExtRetList = VendorRet.SelectNodes("./DataExtRet");
            if (DataExtRetList != null)
            {
                for (int i = 0; i < DataExtRetList.Count; i++)
                {
                    XmlNode DataExtRet = DataExtRetList.Item(i);
                    //Get value of OwnerID
                    string OwnerID = "";
                    if (DataExtRet.SelectSingleNode("./OwnerID") != null)
                    {
                        OwnerID = DataExtRet.SelectSingleNode("./OwnerID").InnerText;
                    }
                    //Get value of DataExtName
                    string DataExtName = DataExtRet.SelectSingleNode("./DataExtName").InnerText;
                    //Get value of DataExtType
                    string DataExtType = DataExtRet.SelectSingleNode("./DataExtType").InnerText;
                    //Get value of DataExtValue
                    string DataExtValue = DataExtRet.SelectSingleNode("./DataExtValue").InnerText;
                }
            }
        }
        /// <summary>
        /// Adds a cQBVendors to aVendors for a VendorRet that has an AccountNumber, mapping Name to
        /// VendorName and AccountNumber to VendorNumber. For example, Name Paper Depot with
        /// AccountNumber V-17 gives VendorName Paper Depot and VendorNumber V-17. Name is read
        /// before the test and without a check, so a VendorRet without Name throws even when it has
        /// no AccountNumber.
        /// </summary>
        private void WalkVendorRetImport(XmlNode VendorRet)
        {

            //Get value of Name
            string Name = VendorRet.SelectSingleNode("./Name").InnerText;

            // This is a presence test only. An empty <AccountNumber/> element passes and gives an
            // empty VendorNumber.
            if (VendorRet.SelectSingleNode("./AccountNumber") != null)
            {
                string AccountNumber = VendorRet.SelectSingleNode("./AccountNumber").InnerText;
                // The object is created inside the test, so nothing is built for vendors that are
                // skipped.
                cQBVendors cqbv = new cQBVendors();
                cqbv.VendorName = Name;
                cqbv.VendorNumber = AccountNumber;
                // Vendors appear in aVendors in the order of the VendorRet elements in the
                // response.
                aVendors.Add(cqbv);
            }
        }

        #endregion

        /// <summary>
        /// Sends one CompanyQueryRq and walks the CompanyRet elements of the reply. Unlike the list
        /// queries it ignores QBSettings: it always opens with an empty file name and
        /// qbFileOpenDoNotCare, and it returns nothing. While the session is open it also asks the
        /// processor for the current company file name. Errors are shown in a message box, and the
        /// session and connection are closed as far as the flags say.
        /// </summary>
        public void DoCompanyQuery()
        {
            // Create the session manager object
            bool done = false;
            bool isOpen = false;
            RequestProcessor2 rp = null;
            String ticket = "";

            try
            {
                rp = new RequestProcessor2();

                // Build the XML request
                XmlDocument inputXMLDoc = new XmlDocument();
                inputXMLDoc.AppendChild(inputXMLDoc.CreateXmlDeclaration("1.0", null, null));
                inputXMLDoc.AppendChild(inputXMLDoc.CreateProcessingInstruction("qbxml", "version=\"7.0\""));
                XmlElement qbXML = inputXMLDoc.CreateElement("QBXML");
                inputXMLDoc.AppendChild(qbXML);
                XmlElement qbXMLMsgsRq = inputXMLDoc.CreateElement("QBXMLMsgsRq");
                qbXML.AppendChild(qbXMLMsgsRq);
                qbXMLMsgsRq.SetAttribute("onError", "stopOnError");

                //Call build CompanyQueryRq method to prepare the query
                BuildCompanyQueryRq(inputXMLDoc, qbXMLMsgsRq);

                // There is no FileName branch here; the connection and session are opened the same
                // way on every call.
                rp.OpenConnection2("", "DaldaRix HeadOffice", QBXMLRPConnectionType.localQBD);
                isOpen = true;

                // Start a new session
                ticket = rp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);
                done = true;

                // Send request
                string resp = rp.ProcessRequest(ticket, inputXMLDoc.OuterXml);
                // GetCurrentCompanyFileName takes the session ticket, so it has to run while the
                // session is open, before EndSession.
                string fileName = rp.GetCurrentCompanyFileName(ticket);
                // End session
                rp.EndSession(ticket);
                done = false;

                // Close Connection
                rp.CloseConnection();
                isOpen = false;
                // Parsed after both the session and the connection are closed. A parsing failure
                // reaches the catch with both flags false, so only the message box runs.
                WalkCompanyQueryRs(resp);
            }
            catch (System.Exception ex)
            {
                // Display error message
                MessageBox.Show(ex.Message, "Error");

                // Close session if needed
                if (done)
                    rp.EndSession(ticket);

                // Close connection if needed
                if (isOpen)
                    rp.CloseConnection();
            }
        }

        //
        // GetCompanyFileName
        //
        // In: NOTHING
        // Out: none; the open company file name is saved to the settings
        //
        public void GetCompanyFileName()
        {
            // Create the session manager object        
            bool done = false;
            // GetCompanyFileName opens a connection and session with an empty file name and
            // qbFileOpenDoNotCare, reads the current company file name, stores it in
            // QBSettings.Default.FileName and calls Save. DoAccountQuery, DoVendorQuery and
            // DoCustomerQuery read that setting, so calling this first makes them open the stored
            // file in single-user mode. Its catch shows no message, so any failure is silent, and
            // a failure before the assignment leaves the setting unchanged.
            bool isOpen = false;
            RequestProcessor2 rp = null;
            String ticket = "";

            try
            {
                rp = new RequestProcessor2();

                // Build the XML request
                XmlDocument inputXMLDoc = new XmlDocument();
                inputXMLDoc.AppendChild(inputXMLDoc.CreateXmlDeclaration("1.0", null, null));
                inputXMLDoc.AppendChild(inputXMLDoc.CreateProcessingInstruction("qbxml", "version=\"7.0\""));
                XmlElement qbXML = inputXMLDoc.CreateElement("QBXML");
                inputXMLDoc.AppendChild(qbXML);
                XmlElement qbXMLMsgsRq = inputXMLDoc.CreateElement("QBXMLMsgsRq");
                qbXML.AppendChild(qbXMLMsgsRq);
                qbXMLMsgsRq.SetAttribute("onError", "stopOnError");

                // The stored setting is not consulted here, so the name read below belongs to the
                // file this session opened.
                rp.OpenConnection2("", "DaldaRix HeadOffice", QBXMLRPConnectionType.localQBD);
                isOpen = true;

                // Start a new session
                ticket = rp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);
                done = true;

                // Has to be called with the live ticket, before EndSession.
                string fileName = rp.GetCurrentCompanyFileName(ticket);
                // Overwrites any earlier stored name, including with an empty string if that is
                // what comes back. An empty value sends the list queries to their DoNotCare
                // branch.
                QBSettings.Default.FileName = fileName;
                // Saving happens before the session ends, so a failure here still passes through
                // the catch, which closes the session and then the connection.
                QBSettings.Default.Save();

                // End session
                rp.EndSession(ticket);
                // Cleared once the ticket is ended, so the catch does not end it again.
                done = false;

                // Close Connection
                rp.CloseConnection();
                // On the normal path both flags end false and nothing is left open.
                isOpen = false;
            }
            catch
            {
                // Close session if needed
                if (done)
                    rp.EndSession(ticket);

                // Close connection if needed
                if (isOpen)
                    rp.CloseConnection();
            }
        }

        private void BuildCompanyQueryRq(XmlDocument doc, XmlElement parent)
        {
            // Make the request
            XmlElement CompanyQueryRq = doc.CreateElement("CompanyQueryRq");
            // The empty CompanyQueryRq is the only request in the message set, so
            // WalkCompanyQueryRs can expect a single CompanyQueryRs.
            parent.AppendChild(CompanyQueryRq);
        }

        //
        // WalkCompanyQueryRs
        //
        // In: response         Response string from QB
        //
        // Out: none
        //
        // This function illustrates parsing the XML response by walking the document with XmlDocument.
        // This is an alternative to using the walkers.
        // can a handle a list of 0,1,some
        // Important to note the element names differ or not from response to QuerRq tag names
        private void WalkCompanyQueryRs(string response)
        {
            // Uses the same load-and-check steps as the account and vendor walkers: no resolver,
            // exactly one CompanyQueryRs, and a numeric statusCode of zero or more.
            XmlDocument respXMLDoc = new XmlDocument();
            respXMLDoc.XmlResolver = null;
            respXMLDoc.LoadXml(response);
            XmlNodeList retList = respXMLDoc.GetElementsByTagName("CompanyQueryRs");
            // Zero or several CompanyQueryRs elements mean nothing is walked.
            if (retList.Count == 1)
            {
                XmlNode retNode = retList.Item(0);
                XmlAttributeCollection attrColl = retNode.Attributes;
                string statCode = attrColl.GetNamedItem("statusCode").Value;
                string statSeverity = attrColl.GetNamedItem("statusSeverity").Value;
                string statMessage = attrColl.GetNamedItem("statusMessage").Value;

                // A negative statusCode skips the walk. Non-numeric text throws FormatException,
                // which DoCompanyQuery's catch reports.
                if (Convert.ToInt32(statCode) >= 0)
                {
                    // retNode is the structure.  Note RetElems are returned depending on ownerID
                    XmlNodeList accountRetList = retNode.SelectNodes("//CompanyRet");
                    // The // path searches from the document root and finds the accepted
                    // response's CompanyRet elements, each passed to WalkCompanyRet in order.
                    for (int i = 0; i < accountRetList.Count; i++)
                    {
                        XmlNode accountRet = accountRetList.Item(i);
                        WalkCompanyRet(accountRet);
                    }
                }
            }

        }

        /// <summary>
        /// Reads one CompanyRet into strings and stores nothing in this class's fields.
        /// IsSampleCompany is the only top-level element read without a check, so it is required;
        /// the others default to an empty string. Address, AddressBlock, LegalAddress,
        /// CompanyAddressForCustomer and CompanyAddressBlockForCustomer are read only when present,
        /// with every child optional. Each Service needs Name, Domain and ServiceStatus, and a
        /// present AccountantCopy needs AccountantCopyExists.
        /// </summary>
        private void WalkCompanyRet(XmlNode CompanyRet)
        {
            // A null node returns before any lookup.
            if (CompanyRet == null)
                return;
            //Get value of IsSampleCompany
            string IsSampleCompany = CompanyRet.SelectSingleNode("./IsSampleCompany").InnerText;
            //Get value of CompanyName
            string CompanyName = "";
            if (CompanyRet.SelectSingleNode("./CompanyName") != null)
            {
                CompanyName = CompanyRet.SelectSingleNode("./CompanyName").InnerText;
            }
            //Get value of LegalCompanyName
            string LegalCompanyName = "";
            if (CompanyRet.SelectSingleNode("./LegalCompanyName") != null)
            {
                LegalCompanyName = CompanyRet.SelectSingleNode("./LegalCompanyName").InnerText;
            }
            // Address carries the full structured form: five lines plus city, state, postal code,
            // country and note, each optional.
            XmlNode Address = CompanyRet.SelectSingleNode("./Address");
            if (Address != null)
            {
                //Get value of Address::Addr1
                string AddressAddr1 = "";
                if (CompanyRet.SelectSingleNode("./Address/Addr1") != null)
                {
                    AddressAddr1 = CompanyRet.SelectSingleNode("./Address/Addr1").InnerText;
                }
                //Get value of Address::Addr2
                string AddressAddr2 = "";
                if (CompanyRet.SelectSingleNode("./Address/Addr2") != null)
                {
                    AddressAddr2 = CompanyRet.SelectSingleNode("./Address/Addr2").InnerText;
                }
                //Get value of Address::Addr3
                string AddressAddr3 = "";
                if (CompanyRet.SelectSingleNode("./Address/Addr3") != null)
                {
                    AddressAddr3 = CompanyRet.SelectSingleNode("./Address/Addr3").InnerText;
                }
                //Get value of Address::Addr4
                string AddressAddr4 = "";
                if (CompanyRet.SelectSingleNode("./Address/Addr4") != null)
                {
                    AddressAddr4 = CompanyRet.SelectSingleNode("./Address/Addr4").InnerText;
                }
                //Get value of Address::Addr5
                string AddressAddr5 = "";
                if (CompanyRet.SelectSingleNode("./Address/Addr5") != null)
                {
                    AddressAddr5 = CompanyRet.SelectSingleNode("./Address/Addr5").InnerText;
                }
                //Get value of Address::City
                string AddressCity = "";
                if (CompanyRet.SelectSingleNode("./Address/City") != null)
                {
                    AddressCity = CompanyRet.SelectSingleNode("./Address/City").InnerText;
                }
                //Get value of Address::State
                string AddressState = "";
                if (CompanyRet.SelectSingleNode("./Address/State") != null)
                {
                    AddressState = CompanyRet.SelectSingleNode("./Address/State").InnerText;
                }
                //Get value of Address::PostalCode
                string AddressPostalCode = "";
                if (CompanyRet.SelectSingleNode("./Address/PostalCode") != null)
                {
                    AddressPostalCode = CompanyRet.SelectSingleNode("./Address/PostalCode").InnerText;
                }
                //Get value of Address::Country
                string AddressCountry = "";
                if (CompanyRet.SelectSingleNode("./Address/Country") != null)
                {
                    AddressCountry = CompanyRet.SelectSingleNode("./Address/Country").InnerText;
                }
                //Get value of Address::Note
                string AddressNote = "";
                if (CompanyRet.SelectSingleNode("./Address/Note") != null)
                {
                    AddressNote = CompanyRet.SelectSingleNode("./Address/Note").InnerText;
                }
            }
            // AddressBlock holds only Addr1 through Addr5, each optional.
            XmlNode AddressBlock = CompanyRet.SelectSingleNode("./AddressBlock");
            if (AddressBlock != null)
            {
                //Get value of AddressBlock::Addr1
                string AddressBlockAddr1 = "";
                if (CompanyRet.SelectSingleNode("./AddressBlock/Addr1") != null)
                {
                    AddressBlockAddr1 = CompanyRet.SelectSingleNode("./AddressBlock/Addr1").InnerText;
                }
                //Get value of AddressBlock::Addr2
                string AddressBlockAddr2 = "";
                if (CompanyRet.SelectSingleNode("./AddressBlock/Addr2") != null)
                {
                    AddressBlockAddr2 = CompanyRet.SelectSingleNode("./AddressBlock/Addr2").InnerText;
                }
                //Get value of AddressBlock::Addr3
                string AddressBlockAddr3 = "";
                if (CompanyRet.SelectSingleNode("./AddressBlock/Addr3") != null)
                {
                    AddressBlockAddr3 = CompanyRet.SelectSingleNode("./AddressBlock/Addr3").InnerText;
                }
                //Get value of AddressBlock::Addr4
                string AddressBlockAddr4 = "";
                if (CompanyRet.SelectSingleNode("./AddressBlock/Addr4") != null)
                {
                    AddressBlockAddr4 = CompanyRet.SelectSingleNode("./AddressBlock/Addr4").InnerText;
                }
                //Get value of AddressBlock::Addr5
                string AddressBlockAddr5 = "";
                if (CompanyRet.SelectSingleNode("./AddressBlock/Addr5") != null)
                {
                    AddressBlockAddr5 = CompanyRet.SelectSingleNode("./AddressBlock/Addr5").InnerText;
                }
            }
            // LegalAddress has the same structure as Address but under its own element name, so
            // the two are read independently.
            XmlNode LegalAddress = CompanyRet.SelectSingleNode("./LegalAddress");
            if (LegalAddress != null)
            {
                //Get value of LegalAddress::Addr1
                string LegalAddressAddr1 = "";
                if (CompanyRet.SelectSingleNode("./LegalAddress/Addr1") != null)
                {
                    LegalAddressAddr1 = CompanyRet.SelectSingleNode("./LegalAddress/Addr1").InnerText;
                }
                //Get value of LegalAddress::Addr2
                string LegalAddressAddr2 = "";
                if (CompanyRet.SelectSingleNode("./LegalAddress/Addr2") != null)
                {
                    LegalAddressAddr2 = CompanyRet.SelectSingleNode("./LegalAddress/Addr2").InnerText;
                }
                //Get value of LegalAddress::Addr3
                string LegalAddressAddr3 = "";
                if (CompanyRet.SelectSingleNode("./LegalAddress/Addr3") != null)
                {
                    LegalAddressAddr3 = CompanyRet.SelectSingleNode("./LegalAddress/Addr3").InnerText;
                }
                //Get value of LegalAddress::Addr4
                string LegalAddressAddr4 = "";
                if (CompanyRet.SelectSingleNode("./LegalAddress/Addr4") != null)
                {
                    LegalAddressAddr4 = CompanyRet.SelectSingleNode("./LegalAddress/Addr4").InnerText;
                }
                //Get value of LegalAddress::Addr5
                string LegalAddressAddr5 = "";
                if (CompanyRet.SelectSingleNode("./LegalAddress/Addr5") != null)
                {
                    LegalAddressAddr5 = CompanyRet.SelectSingleNode("./LegalAddress/Addr5").InnerText;
                }
                //Get value of LegalAddress::City
                string LegalAddressCity = "";
                if (CompanyRet.SelectSingleNode("./LegalAddress/City") != null)
                {
                    LegalAddressCity = CompanyRet.SelectSingleNode("./LegalAddress/City").InnerText;
                }
                //Get value of LegalAddress::State
                string LegalAddressState = "";
                if (CompanyRet.SelectSingleNode("./LegalAddress/State") != null)
                {
                    LegalAddressState = CompanyRet.SelectSingleNode("./LegalAddress/State").InnerText;
                }
                //Get value of LegalAddress::PostalCode
                string LegalAddressPostalCode = "";
                if (CompanyRet.SelectSingleNode("./LegalAddress/PostalCode") != null)
                {
                    LegalAddressPostalCode = CompanyRet.SelectSingleNode("./LegalAddress/PostalCode").InnerText;
                }
                //Get value of LegalAddress::Country
                string LegalAddressCountry = "";
                if (CompanyRet.SelectSingleNode("./LegalAddress/Country") != null)
                {
                    LegalAddressCountry = CompanyRet.SelectSingleNode("./LegalAddress/Country").InnerText;
                }
                //Get value of LegalAddress::Note
                string LegalAddressNote = "";
                if (CompanyRet.SelectSingleNode("./LegalAddress/Note") != null)
                {
                    LegalAddressNote = CompanyRet.SelectSingleNode("./LegalAddress/Note").InnerText;
                }
            }
            // The customer-facing address uses the same structure as Address, read from a separate
            // element.
            XmlNode CompanyAddressForCustomer = CompanyRet.SelectSingleNode("./CompanyAddressForCustomer");
            if (CompanyAddressForCustomer != null)
            {
                //Get value of CompanyAddressForCustomer::Addr1
                string CompanyAddressForCustomerAddr1 = "";
                if (CompanyRet.SelectSingleNode("./CompanyAddressForCustomer/Addr1") != null)
                {
                    CompanyAddressForCustomerAddr1 = CompanyRet.SelectSingleNode("./CompanyAddressForCustomer/Addr1").InnerText;
                }
                //Get value of CompanyAddressForCustomer::Addr2
                string CompanyAddressForCustomerAddr2 = "";
                if (CompanyRet.SelectSingleNode("./CompanyAddressForCustomer/Addr2") != null)
                {
                    CompanyAddressForCustomerAddr2 = CompanyRet.SelectSingleNode("./CompanyAddressForCustomer/Addr2").InnerText;
                }
                //Get value of CompanyAddressForCustomer::Addr3
                string CompanyAddressForCustomerAddr3 = "";
                if (CompanyRet.SelectSingleNode("./CompanyAddressForCustomer/Addr3") != null)
                {
                    CompanyAddressForCustomerAddr3 = CompanyRet.SelectSingleNode("./CompanyAddressForCustomer/Addr3").InnerText;
                }
                //Get value of CompanyAddressForCustomer::Addr4
                string CompanyAddressForCustomerAddr4 = "";
                if (CompanyRet.SelectSingleNode("./CompanyAddressForCustomer/Addr4") != null)
                {
                    CompanyAddressForCustomerAddr4 = CompanyRet.SelectSingleNode("./CompanyAddressForCustomer/Addr4").InnerText;
                }
                //Get value of CompanyAddressForCustomer::Addr5
                string CompanyAddressForCustomerAddr5 = "";
                if (CompanyRet.SelectSingleNode("./CompanyAddressForCustomer/Addr5") != null)
                {
                    CompanyAddressForCustomerAddr5 = CompanyRet.SelectSingleNode("./CompanyAddressForCustomer/Addr5").InnerText;
                }
                //Get value of CompanyAddressForCustomer::City
                string CompanyAddressForCustomerCity = "";
                if (CompanyRet.SelectSingleNode("./CompanyAddressForCustomer/City") != null)
                {
                    CompanyAddressForCustomerCity = CompanyRet.SelectSingleNode("./CompanyAddressForCustomer/City").InnerText;
                }
                //Get value of CompanyAddressForCustomer::State
                string CompanyAddressForCustomerState = "";
                if (CompanyRet.SelectSingleNode("./CompanyAddressForCustomer/State") != null)
                {
                    CompanyAddressForCustomerState = CompanyRet.SelectSingleNode("./CompanyAddressForCustomer/State").InnerText;
                }
                //Get value of CompanyAddressForCustomer::PostalCode
                string CompanyAddressForCustomerPostalCode = "";
                if (CompanyRet.SelectSingleNode("./CompanyAddressForCustomer/PostalCode") != null)
                {
                    CompanyAddressForCustomerPostalCode = CompanyRet.SelectSingleNode("./CompanyAddressForCustomer/PostalCode").InnerText;
                }
                //Get value of CompanyAddressForCustomer::Country
                string CompanyAddressForCustomerCountry = "";
                if (CompanyRet.SelectSingleNode("./CompanyAddressForCustomer/Country") != null)
                {
                    CompanyAddressForCustomerCountry = CompanyRet.SelectSingleNode("./CompanyAddressForCustomer/Country").InnerText;
                }
                //Get value of CompanyAddressForCustomer::Note
                string CompanyAddressForCustomerNote = "";
                if (CompanyRet.SelectSingleNode("./CompanyAddressForCustomer/Note") != null)
                {
                    CompanyAddressForCustomerNote = CompanyRet.SelectSingleNode("./CompanyAddressForCustomer/Note").InnerText;
                }
            }
            // The customer-facing address block carries only the five address lines, like
            // AddressBlock.
            XmlNode CompanyAddressBlockForCustomer = CompanyRet.SelectSingleNode("./CompanyAddressBlockForCustomer");
            if (CompanyAddressBlockForCustomer != null)
            {
                //Get value of CompanyAddressBlockForCustomer::Addr1
                string CompanyAddressBlockForCustomerAddr1 = "";
                if (CompanyRet.SelectSingleNode("./CompanyAddressBlockForCustomer/Addr1") != null)
                {
                    CompanyAddressBlockForCustomerAddr1 = CompanyRet.SelectSingleNode("./CompanyAddressBlockForCustomer/Addr1").InnerText;
                }
                //Get value of CompanyAddressBlockForCustomer::Addr2
                string CompanyAddressBlockForCustomerAddr2 = "";
                if (CompanyRet.SelectSingleNode("./CompanyAddressBlockForCustomer/Addr2") != null)
                {
                    CompanyAddressBlockForCustomerAddr2 = CompanyRet.SelectSingleNode("./CompanyAddressBlockForCustomer/Addr2").InnerText;
                }
                //Get value of CompanyAddressBlockForCustomer::Addr3
                string CompanyAddressBlockForCustomerAddr3 = "";
                if (CompanyRet.SelectSingleNode("./CompanyAddressBlockForCustomer/Addr3") != null)
                {
                    CompanyAddressBlockForCustomerAddr3 = CompanyRet.SelectSingleNode("./CompanyAddressBlockForCustomer/Addr3").InnerText;
                }
                //Get value of CompanyAddressBlockForCustomer::Addr4
                string CompanyAddressBlockForCustomerAddr4 = "";
                if (CompanyRet.SelectSingleNode("./CompanyAddressBlockForCustomer/Addr4") != null)
                {
                    CompanyAddressBlockForCustomerAddr4 = CompanyRet.SelectSingleNode("./CompanyAddressBlockForCustomer/Addr4").InnerText;
                }
                //Get value of CompanyAddressBlockForCustomer::Addr5
                string CompanyAddressBlockForCustomerAddr5 = "";
                if (CompanyRet.SelectSingleNode("./CompanyAddressBlockForCustomer/Addr5") != null)
                {
                    CompanyAddressBlockForCustomerAddr5 = CompanyRet.SelectSingleNode("./CompanyAddressBlockForCustomer/Addr5").InnerText;
                }
            }
            //Get value of Phone
            string Phone = "";
            if (CompanyRet.SelectSingleNode("./Phone") != null)
            {
                Phone = CompanyRet.SelectSingleNode("./Phone").InnerText;
            }
            //Get value of Fax
            string Fax = "";
            if (CompanyRet.SelectSingleNode("./Fax") != null)
            {
                Fax = CompanyRet.SelectSingleNode("./Fax").InnerText;
            }
            //Get value of Email
            string Email = "";
            if (CompanyRet.SelectSingleNode("./Email") != null)
            {
                Email = CompanyRet.SelectSingleNode("./Email").InnerText;
            }
            //Get value of CompanyWebSite
            string CompanyWebSite = "";
            if (CompanyRet.SelectSingleNode("./CompanyWebSite") != null)
            {
                CompanyWebSite = CompanyRet.SelectSingleNode("./CompanyWebSite").InnerText;
            }
            //Get value of FirstMonthFiscalYear
            string FirstMonthFiscalYear = "";
            if (CompanyRet.SelectSingleNode("./FirstMonthFiscalYear") != null)
            {
                FirstMonthFiscalYear = CompanyRet.SelectSingleNode("./FirstMonthFiscalYear").InnerText;
            }
            //Get value of FirstMonthIncomeTaxYear
            string FirstMonthIncomeTaxYear = "";
            if (CompanyRet.SelectSingleNode("./FirstMonthIncomeTaxYear") != null)
            {
                FirstMonthIncomeTaxYear = CompanyRet.SelectSingleNode("./FirstMonthIncomeTaxYear").InnerText;
            }
            //Get value of CompanyType
            string CompanyType = "";
            if (CompanyRet.SelectSingleNode("./CompanyType") != null)
            {
                CompanyType = CompanyRet.SelectSingleNode("./CompanyType").InnerText;
            }
            //Get value of EIN
            string EIN = "";
            if (CompanyRet.SelectSingleNode("./EIN") != null)
            {
                EIN = CompanyRet.SelectSingleNode("./EIN").InnerText;
            }
            //Get value of SSN
            string SSN = "";
            if (CompanyRet.SelectSingleNode("./SSN") != null)
            {
                SSN = CompanyRet.SelectSingleNode("./SSN").InnerText;
            }
            //Get value of TaxForm
            string TaxForm = "";
            if (CompanyRet.SelectSingleNode("./TaxForm") != null)
            {
                TaxForm = CompanyRet.SelectSingleNode("./TaxForm").InnerText;
            }
            // SubscribedServices is a container. Its Service children are found with a path
            // relative to CompanyRet, and if there are none the loop does not run.
            XmlNode SubscribedServices = CompanyRet.SelectSingleNode("./SubscribedServices");
            if (SubscribedServices != null)
            {
                XmlNodeList ServiceList = CompanyRet.SelectNodes("./SubscribedServices/Service");
                if (ServiceList != null)
                {
                    // Every Service must have Name, Domain and ServiceStatus. A Service missing
                    // any of them throws NullReferenceException and ends the walk.
                    for (int i = 0; i < ServiceList.Count; i++)
                    {
                        XmlNode Service = ServiceList.Item(i);
                        //Get value of Name
                        string Name = Service.SelectSingleNode("./Name").InnerText;
                        //Get value of Domain
                        string Domain = Service.SelectSingleNode("./Domain").InnerText;
                        //Get value of ServiceStatus
                        string ServiceStatus = Service.SelectSingleNode("./ServiceStatus").InnerText;
                    }
                }
            }
            // When AccountantCopy is present, AccountantCopyExists is required and DividingDate is
            // optional.
            XmlNode AccountantCopy = CompanyRet.SelectSingleNode("./AccountantCopy");
            if (AccountantCopy != null)
            {
                //Get value of AccountantCopyExists
                string AccountantCopyExists = CompanyRet.SelectSingleNode("./AccountantCopy/AccountantCopyExists").InnerText;
                //Get value of DividingDate
                string DividingDate = "";
                if (CompanyRet.SelectSingleNode("./AccountantCopy/DividingDate") != null)
                {
                    DividingDate = CompanyRet.SelectSingleNode("./AccountantCopy/DividingDate").InnerText;
                }
            }
            // DataExtRet entries follow the same rule as in the other walkers: OwnerID is
            // optional, while name, type and value are required.
            XmlNodeList DataExtRetList = CompanyRet.SelectNodes("./DataExtRet");
            if (DataExtRetList != null)
            {
                for (int i = 0; i < DataExtRetList.Count; i++)
                {
                    XmlNode DataExtRet = DataExtRetList.Item(i);
                    //Get value of OwnerID
                    string OwnerID = "";
                    if (DataExtRet.SelectSingleNode("./OwnerID") != null)
                    {
                        OwnerID = DataExtRet.SelectSingleNode("./OwnerID").InnerText;
                    }
                    //Get value of DataExtName
                    string DataExtName = DataExtRet.SelectSingleNode("./DataExtName").InnerText;
                    //Get value of DataExtType
                    string DataExtType = DataExtRet.SelectSingleNode("./DataExtType").InnerText;
                    //Get value of DataExtValue
                    string DataExtValue = DataExtRet.SelectSingleNode("./DataExtValue").InnerText;
                }
            }
        }

        #region Customer Query

        /// <summary>
        /// Fetches customers with one CustomerQueryRq and returns, as cQBCustomer objects in
        /// aCustomer, those that are active and carry an AccountNumber. The session handling, the
        /// FileName rule and the error path match DoAccountQuery. A non-empty stored name opens
        /// that file in single-user mode; anything else opens with an empty name and
        /// qbFileOpenDoNotCare. A failure shows a message box and returns the list built so far.
        /// </summary>
        public ArrayList DoCustomerQuery()
        {
            // Create the session manager object
            bool done = false;
            bool isOpen = false;
            RequestProcessor2 rp = null;
            String ticket = "";
            // A new list is created before the try, so both return paths have a non-null list.
            aCustomer = new ArrayList();

            try
            {
                rp = new RequestProcessor2();

                // Build the XML request
                XmlDocument inputXMLDoc = new XmlDocument();
                inputXMLDoc.AppendChild(inputXMLDoc.CreateXmlDeclaration("1.0", null, null));
                inputXMLDoc.AppendChild(inputXMLDoc.CreateProcessingInstruction("qbxml", "version=\"7.0\""));
                XmlElement qbXML = inputXMLDoc.CreateElement("QBXML");
                inputXMLDoc.AppendChild(qbXML);
                XmlElement qbXMLMsgsRq = inputXMLDoc.CreateElement("QBXMLMsgsRq");
                qbXML.AppendChild(qbXMLMsgsRq);
                qbXMLMsgsRq.SetAttribute("onError", "stopOnError");

                //Call build CustomerQueryRq method to prepare the query
                BuildCustomerQueryRq(inputXMLDoc, qbXMLMsgsRq);
                //QBSettings
                if (QBSettings.Default.FileName != null)
                {
                    // Only a non-empty FileName selects the stored file; null and empty both reach
                    // the DoNotCare call.
                    if (QBSettings.Default.FileName != "")
                    {
                        rp.OpenConnection2("", "DaldaRix HeadOffice", QBXMLRPConnectionType.localQBD);
                        isOpen = true;

                        // Start a new session
                        ticket = rp.BeginSession(QBSettings.Default.FileName, QBFileMode.qbFileOpenSingleUser);
                        done = true;
                    }
                    else
                    {
                        rp.OpenConnection2("", "DaldaRix HeadOffice", QBXMLRPConnectionType.localQBD);
                        isOpen = true;

                        // Start a new session
                        ticket = rp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);
                        done = true;
                    }
                }
                else
                {
                    rp.OpenConnection2("", "DaldaRix HeadOffice", QBXMLRPConnectionType.localQBD);
                    isOpen = true;

                    // Start a new session
                    ticket = rp.BeginSession("", QBFileMode.qbFileOpenDoNotCare);
                    done = true;
                }

                // Send request
                string resp = rp.ProcessRequest(ticket, inputXMLDoc.OuterXml);

                // End session
                rp.EndSession(ticket);
                // Cleared after EndSession returns, so the catch cannot end this ticket again.
                done = false;

                // Close Connection
                rp.CloseConnection();
                isOpen = false;
                // Parsed after both closes. Its exceptions reach the catch with both flags false.
                WalkCustomerQueryRs(resp);
                return aCustomer;
            }
            catch (System.Exception ex)
            {
                // Display error message
                MessageBox.Show(ex.Message, "Error");

                // Close session if needed
                if (done)
                    rp.EndSession(ticket);

                // Close connection if needed
                if (isOpen)
                    rp.CloseConnection();

                // Empty after a connection or session failure. After a parsing failure it holds
                // the customers added before the error.
                return aCustomer;
            }
        }

        private void BuildCustomerQueryRq(XmlDocument doc, XmlElement parent)
        {
            // Make the request
            XmlElement customerQueryRq = doc.CreateElement("CustomerQueryRq");
            // The CustomerQueryRq carries no filter elements. Filtering on IsActive and
            // AccountNumber happens afterwards, in WalkCustomerRetImport.
            parent.AppendChild(customerQueryRq);
        }

        /// <summary>
        /// Follows the same steps as the other response walkers: parse with no resolver, require
        /// exactly one CustomerQueryRs, require a numeric statusCode of zero or more, then pass
        /// each CustomerRet to WalkCustomerRetImport. Zero or several response elements, or a
        /// negative code, leave aCustomer empty.
        /// </summary>
        private void WalkCustomerQueryRs(string response)
        {
            XmlDocument respXMLDoc = new XmlDocument();
            respXMLDoc.XmlResolver = null;
            respXMLDoc.LoadXml(response);
            XmlNodeList retList = respXMLDoc.GetElementsByTagName("CustomerQueryRs");
            if (retList.Count == 1)
            {
                XmlNode retNode = retList.Item(0);
                XmlAttributeCollection attrColl = retNode.Attributes;
                // Absent status attributes throw NullReferenceException here. A non-numeric code
                // throws FormatException in the test below.
                string statCode = attrColl.GetNamedItem("statusCode").Value;
                string statSeverity = attrColl.GetNamedItem("statusSeverity").Value;
                string statMessage = attrColl.GetNamedItem("statusMessage").Value;

                if (Convert.ToInt32(statCode) >= 0)
                {
                    // retNode is the structure.  Note RetElems are returned depending on ownerID
                    XmlNodeList accountRetList = retNode.SelectNodes("//CustomerRet");
                    // The // path reads from the document root and finds the CustomerRet elements
                    // of the one accepted response; they are imported in document order.
                    for (int i = 0; i < accountRetList.Count; i++)
                    {
                        XmlNode customerRet = accountRetList.Item(i);
                        WalkCustomerRetImport(customerRet);
                    }
                }
            }

        }

        /// <summary>
        /// Reads one CustomerRet into strings. ListID, TimeCreated, TimeModified, EditSequence,
        /// Name, FullName and Sublevel are required; the rest default to an empty string. Each *Ref
        /// block that has ListID or FullName children writes them into the same ListID and FullName
        /// locals. After the walk those locals hold the values of the last such block present, or
        /// the customer's own values if no block had them.
        /// </summary>
        private void WalkCustomerRet(XmlNode CustomerRet)
        {
            // A null node returns before any lookup.
            if (CustomerRet == null)
                return;
            //Get value of ListID
            string ListID = CustomerRet.SelectSingleNode("./ListID").InnerText;
            //Get value of TimeCreated
            string TimeCreated = CustomerRet.SelectSingleNode("./TimeCreated").InnerText;
            //Get value of TimeModified
            string TimeModified = CustomerRet.SelectSingleNode("./TimeModified").InnerText;
            //Get value of EditSequence
            string EditSequence = CustomerRet.SelectSingleNode("./EditSequence").InnerText;
            //Get value of Name
            string Name = CustomerRet.SelectSingleNode("./Name").InnerText;
            //Get value of FullName
            string FullName = CustomerRet.SelectSingleNode("./FullName").InnerText;
            //Get value of IsActive
            string IsActive = "";
            if (CustomerRet.SelectSingleNode("./IsActive") != null)
            {
                IsActive = CustomerRet.SelectSingleNode("./IsActive").InnerText;
            }
            // Example: a customer with both ParentRef and TermsRef ends with the ListID from
            // TermsRef, because TermsRef is read later.
            XmlNode ParentRef = CustomerRet.SelectSingleNode("./ParentRef");
            if (ParentRef != null)
            {
                //Get value of ParentRef::ListID
                if (CustomerRet.SelectSingleNode("./ParentRef/ListID") != null)
                {
                    ListID = CustomerRet.SelectSingleNode("./ParentRef/ListID").InnerText;
                }
                //Get value of ParentRef::FullName
                if (CustomerRet.SelectSingleNode("./ParentRef/FullName") != null)
                {
                    FullName = CustomerRet.SelectSingleNode("./ParentRef/FullName").InnerText;
                }
            }
            //Get value of Sublevel
            string Sublevel = CustomerRet.SelectSingleNode("./Sublevel").InnerText;
            //Get value of CompanyName
            string CompanyName = "";
            if (CustomerRet.SelectSingleNode("./CompanyName") != null)
            {
                CompanyName = CustomerRet.SelectSingleNode("./CompanyName").InnerText;
            }
            //Get value of Salutation
            string Salutation = "";
            if (CustomerRet.SelectSingleNode("./Salutation") != null)
            {
                Salutation = CustomerRet.SelectSingleNode("./Salutation").InnerText;
            }
            //Get value of FirstName
            string FirstName = "";
            if (CustomerRet.SelectSingleNode("./FirstName") != null)
            {
                FirstName = CustomerRet.SelectSingleNode("./FirstName").InnerText;
            }
            //Get value of MiddleName
            string MiddleName = "";
            if (CustomerRet.SelectSingleNode("./MiddleName") != null)
            {
                MiddleName = CustomerRet.SelectSingleNode("./MiddleName").InnerText;
            }
            //Get value of LastName
            string LastName = "";
            if (CustomerRet.SelectSingleNode("./LastName") != null)
            {
                LastName = CustomerRet.SelectSingleNode("./LastName").InnerText;
            }
            // BillAddress carries the structured form: five lines, city, state, postal code,
            // country and note. BillAddressBlock below carries only the five lines and reuses the
            // BillAddressAddr* names inside its own block scope.
            XmlNode BillAddress = CustomerRet.SelectSingleNode("./BillAddress");
            if (BillAddress != null)
            {
                //Get value of BillAddress::Addr1
                string BillAddressAddr1 = "";
                if (CustomerRet.SelectSingleNode("./BillAddress/Addr1") != null)
                {
                    BillAddressAddr1 = CustomerRet.SelectSingleNode("./BillAddress/Addr1").InnerText;
                }
                //Get value of BillAddress::Addr2
                string BillAddressAddr2 = "";
                if (CustomerRet.SelectSingleNode("./BillAddress/Addr2") != null)
                {
                    BillAddressAddr2 = CustomerRet.SelectSingleNode("./BillAddress/Addr2").InnerText;
                }
                //Get value of BillAddress::Addr3
                string BillAddressAddr3 = "";
                if (CustomerRet.SelectSingleNode("./BillAddress/Addr3") != null)
                {
                    BillAddressAddr3 = CustomerRet.SelectSingleNode("./BillAddress/Addr3").InnerText;
                }
                //Get value of BillAddress::Addr4
                string BillAddressAddr4 = "";
                if (CustomerRet.SelectSingleNode("./BillAddress/Addr4") != null)
                {
                    BillAddressAddr4 = CustomerRet.SelectSingleNode("./BillAddress/Addr4").InnerText;
                }
                //Get value of BillAddress::Addr5
                string BillAddressAddr5 = "";
                if (CustomerRet.SelectSingleNode("./BillAddress/Addr5") != null)
                {
                    BillAddressAddr5 = CustomerRet.SelectSingleNode("./BillAddress/Addr5").InnerText;
                }
                //Get value of BillAddress::City
                string BillAddressCity = "";
                if (CustomerRet.SelectSingleNode("./BillAddress/City") != null)
                {
                    BillAddressCity = CustomerRet.SelectSingleNode("./BillAddress/City").InnerText;
                }
                //Get value of BillAddress::State
                string BillAddressState = "";
                if (CustomerRet.SelectSingleNode("./BillAddress/State") != null)
                {
                    BillAddressState = CustomerRet.SelectSingleNode("./BillAddress/State").InnerText;
                }
                //Get value of BillAddress::PostalCode
                string BillAddressPostalCode = "";
                if (CustomerRet.SelectSingleNode("./BillAddress/PostalCode") != null)
                {
                    BillAddressPostalCode = CustomerRet.SelectSingleNode("./BillAddress/PostalCode").InnerText;
                }
                //Get value of BillAddress::Country
                string BillAddressCountry = "";
                if (CustomerRet.SelectSingleNode("./BillAddress/Country") != null)
                {
                    BillAddressCountry = CustomerRet.SelectSingleNode("./BillAddress/Country").InnerText;
                }
                //Get value of BillAddress::Note
                string BillAddressNote = "";
                if (CustomerRet.SelectSingleNode("./BillAddress/Note") != null)
                {
                    BillAddressNote = CustomerRet.SelectSingleNode("./BillAddress/Note").InnerText;
                }
            }
            XmlNode BillAddressBlock = CustomerRet.SelectSingleNode("./BillAddressBlock");
            if (BillAddressBlock != null)
            {
                //Get value of BillAddressBlock::Addr1
                string BillAddressAddr1 = "";
                if (CustomerRet.SelectSingleNode("./BillAddressBlock/Addr1") != null)
                {
                    BillAddressAddr1 = CustomerRet.SelectSingleNode("./BillAddressBlock/Addr1").InnerText;
                }
                //Get value of BillAddressBlock::Addr2
                string BillAddressAddr2 = "";
                if (CustomerRet.SelectSingleNode("./BillAddressBlock/Addr2") != null)
                {
                    BillAddressAddr2 = CustomerRet.SelectSingleNode("./BillAddressBlock/Addr2").InnerText;
                }
                //Get value of BillAddressBlock::Addr3
                string BillAddressAddr3 = "";
                if (CustomerRet.SelectSingleNode("./BillAddressBlock/Addr3") != null)
                {
                    BillAddressAddr3 = CustomerRet.SelectSingleNode("./BillAddressBlock/Addr3").InnerText;
                }
                //Get value of BillAddressBlock::Addr4
                string BillAddressAddr4 = "";
                if (CustomerRet.SelectSingleNode("./BillAddressBlock/Addr4") != null)
                {
                    BillAddressAddr4 = CustomerRet.SelectSingleNode("./BillAddressBlock/Addr4").InnerText;
                }
                //Get value of BillAddressBlock::Addr5
                string BillAddressAddr5 = "";
                if (CustomerRet.SelectSingleNode("./BillAddressBlock/Addr5") != null)
                {
                    BillAddressAddr5 = CustomerRet.SelectSingleNode("./BillAddressBlock/Addr5").InnerText;
                }
            }
            // ShipAddress and ShipAddressBlock follow the same pattern as the billing pair.
            XmlNode ShipAddress = CustomerRet.SelectSingleNode("./ShipAddress");
            if (ShipAddress != null)
            {
                //Get value of ShipAddress::Addr1
                string ShipAddressAddr1 = "";
                if (CustomerRet.SelectSingleNode("./ShipAddress/Addr1") != null)
                {
                    ShipAddressAddr1 = CustomerRet.SelectSingleNode("./ShipAddress/Addr1").InnerText;
                }
                //Get value of ShipAddress::Addr2
                string ShipAddressAddr2 = "";
                if (CustomerRet.SelectSingleNode("./ShipAddress/Addr2") != null)
                {
                    ShipAddressAddr2 = CustomerRet.SelectSingleNode("./ShipAddress/Addr2").InnerText;
                }
                //Get value of ShipAddress::Addr3
                string ShipAddressAddr3 = "";
                if (CustomerRet.SelectSingleNode("./ShipAddress/Addr3") != null)
                {
                    ShipAddressAddr3 = CustomerRet.SelectSingleNode("./ShipAddress/Addr3").InnerText;
                }
                //Get value of ShipAddress::Addr4
                string ShipAddressAddr4 = "";
                if (CustomerRet.SelectSingleNode("./ShipAddress/Addr4") != null)
                {
                    ShipAddressAddr4 = CustomerRet.SelectSingleNode("./ShipAddress/Addr4").InnerText;
                }
                //Get value of ShipAddress::Addr5
                string ShipAddressAddr5 = "";
                if (CustomerRet.SelectSingleNode("./ShipAddress/Addr5") != null)
                {
                    ShipAddressAddr5 = CustomerRet.SelectSingleNode("./ShipAddress/Addr5").InnerText;
                }
                //Get value of ShipAddress::City
                string ShipAddressCity = "";
                if (CustomerRet.SelectSingleNode("./ShipAddress/City") != null)
                {
                    ShipAddressCity = CustomerRet.SelectSingleNode("./ShipAddress/City").InnerText;
                }
                //Get value of ShipAddress::State
                string ShipAddressState = "";
                if (CustomerRet.SelectSingleNode("./ShipAddress/State") != null)
                {
                    ShipAddressState = CustomerRet.SelectSingleNode("./ShipAddress/State").InnerText;
                }
                //Get value of ShipAddress::PostalCode
                string ShipAddressPostalCode = "";
                if (CustomerRet.SelectSingleNode("./ShipAddress/PostalCode") != null)
                {
                    ShipAddressPostalCode = CustomerRet.SelectSingleNode("./ShipAddress/PostalCode").InnerText;
                }
                //Get value of ShipAddress::Country
                string ShipAddressCountry = "";
                if (CustomerRet.SelectSingleNode("./ShipAddress/Country") != null)
                {
                    ShipAddressCountry = CustomerRet.SelectSingleNode("./ShipAddress/Country").InnerText;
                }
                //Get value of ShipAddress::Note
                string ShipAddressNote = "";
                if (CustomerRet.SelectSingleNode("./ShipAddress/Note") != null)
                {
                    ShipAddressNote = CustomerRet.SelectSingleNode("./ShipAddress/Note").InnerText;
                }
            }
            XmlNode ShipAddressBlock = CustomerRet.SelectSingleNode("./ShipAddressBlock");
            if (ShipAddressBlock != null)
            {
                //Get value of ShipAddressBlock::Addr1
                string ShipAddressAddr1 = "";
                if (CustomerRet.SelectSingleNode("./ShipAddressBlock/Addr1") != null)
                {
                    ShipAddressAddr1 = CustomerRet.SelectSingleNode("./ShipAddressBlock/Addr1").InnerText;
                }
                //Get value of ShipAddressBlock::Addr2
                string ShipAddressAddr2 = "";
                if (CustomerRet.SelectSingleNode("./ShipAddressBlock/Addr2") != null)
                {
                    ShipAddressAddr2 = CustomerRet.SelectSingleNode("./ShipAddressBlock/Addr2").InnerText;
                }
                //Get value of ShipAddressBlock::Addr3
                string ShipAddressAddr3 = "";
                if (CustomerRet.SelectSingleNode("./ShipAddressBlock/Addr3") != null)
                {
                    ShipAddressAddr3 = CustomerRet.SelectSingleNode("./ShipAddressBlock/Addr3").InnerText;
                }
                //Get value of ShipAddressBlock::Addr4
                string ShipAddressAddr4 = "";
                if (CustomerRet.SelectSingleNode("./ShipAddressBlock/Addr4") != null)
                {
                    ShipAddressAddr4 = CustomerRet.SelectSingleNode("./ShipAddressBlock/Addr4").InnerText;
                }
                //Get value of ShipAddressBlock::Addr5
                string ShipAddressAddr5 = "";
                if (CustomerRet.SelectSingleNode("./ShipAddressBlock/Addr5") != null)
                {
                    ShipAddressAddr5 = CustomerRet.SelectSingleNode("./ShipAddressBlock/Addr5").InnerText;
                }
            }
            //Get value of Phone
            string Phone = "";
            if (CustomerRet.SelectSingleNode("./Phone") != null)
            {
                Phone = CustomerRet.SelectSingleNode("./Phone").InnerText;
            }
            //Get value of AltPhone
            string AltPhone = "";
            if (CustomerRet.SelectSingleNode("./AltPhone") != null)
            {
                AltPhone = CustomerRet.SelectSingleNode("./AltPhone").InnerText;
            }
            //Get value of Fax
            string Fax = "";
            if (CustomerRet.SelectSingleNode("./Fax") != null)
            {
                Fax = CustomerRet.SelectSingleNode("./Fax").InnerText;
            }
            //Get value of Email
            string Email = "";
            if (CustomerRet.SelectSingleNode("./Email") != null)
            {
                Email = CustomerRet.SelectSingleNode("./Email").InnerText;
            }
            //Get value of Contact
            string Contact = "";
            if (CustomerRet.SelectSingleNode("./Contact") != null)
            {
                Contact = CustomerRet.SelectSingleNode("./Contact").InnerText;
            }
            //Get value of AltContact
            string AltContact = "";
            if (CustomerRet.SelectSingleNode("./AltContact") != null)
            {
                AltContact = CustomerRet.SelectSingleNode("./AltContact").InnerText;
            }
            // CustomerTypeRef starts the run of *Ref blocks that overwrite ListID and FullName in
            // order: CustomerTypeRef, TermsRef, SalesRepRef, SalesTaxCodeRef, ItemSalesTaxRef,
            // PreferredPaymentMethodRef, JobTypeRef and PriceLevelRef.
            XmlNode CustomerTypeRef = CustomerRet.SelectSingleNode("./CustomerTypeRef");
            if (CustomerTypeRef != null)
            {
                //Get value of CustomerTypeRef::ListID
                if (CustomerRet.SelectSingleNode("./CustomerTypeRef/ListID") != null)
                {
                    ListID = CustomerRet.SelectSingleNode("./CustomerTypeRef/ListID").InnerText;
                }
                //Get value of CustomerTypeRef::FullName
                if (CustomerRet.SelectSingleNode("./CustomerTypeRef/FullName") != null)
                {
                    FullName = CustomerRet.SelectSingleNode("./CustomerTypeRef/FullName").InnerText;
                }
            }
            XmlNode TermsRef = CustomerRet.SelectSingleNode("./TermsRef");
            if (TermsRef != null)
            {
                //Get value of TermsRef::ListID
                if (CustomerRet.SelectSingleNode("./TermsRef/ListID") != null)
                {
                    ListID = CustomerRet.SelectSingleNode("./TermsRef/ListID").InnerText;
                }
                //Get value of TermsRef::FullName
                if (CustomerRet.SelectSingleNode("./TermsRef/FullName") != null)
                {
                    FullName = CustomerRet.SelectSingleNode("./TermsRef/FullName").InnerText;
                }
            }
            XmlNode SalesRepRef = CustomerRet.SelectSingleNode("./SalesRepRef");
            if (SalesRepRef != null)
            {
                //Get value of SalesRepRef::ListID
                if (CustomerRet.SelectSingleNode("./SalesRepRef/ListID") != null)
                {
                    ListID = CustomerRet.SelectSingleNode("./SalesRepRef/ListID").InnerText;
                }
                //Get value of SalesRepRef::FullName
                if (CustomerRet.SelectSingleNode("./SalesRepRef/FullName") != null)
                {
                    FullName = CustomerRet.SelectSingleNode("./SalesRepRef/FullName").InnerText;
                }
            }
            //Get value of Balance
            string Balance = "";
            if (CustomerRet.SelectSingleNode("./Balance") != null)
            {
                Balance = CustomerRet.SelectSingleNode("./Balance").InnerText;
            }
            //Get value of TotalBalance
            string TotalBalance = "";
            if (CustomerRet.SelectSingleNode("./TotalBalance") != null)
            {
                TotalBalance = CustomerRet.SelectSingleNode("./TotalBalance").InnerText;
            }
            XmlNode SalesTaxCodeRef = CustomerRet.SelectSingleNode("./SalesTaxCodeRef");
            if (SalesTaxCodeRef != null)
            {
                //Get value of SalesTaxCodeRef::ListID
                if (CustomerRet.SelectSingleNode("./SalesTaxCodeRef/ListID") != null)
                {
                    ListID = CustomerRet.SelectSingleNode("./SalesTaxCodeRef/ListID").InnerText;
                }
                //Get value of SalesTaxCodeRef::FullName
                if (CustomerRet.SelectSingleNode("./SalesTaxCodeRef/FullName") != null)
                {
                    FullName = CustomerRet.SelectSingleNode("./SalesTaxCodeRef/FullName").InnerText;
                }
            }
            XmlNode ItemSalesTaxRef = CustomerRet.SelectSingleNode("./ItemSalesTaxRef");
            if (ItemSalesTaxRef != null)
            {
                //Get value of ItemSalesTaxRef::ListID
                if (CustomerRet.SelectSingleNode("./ItemSalesTaxRef/ListID") != null)
                {
                    ListID = CustomerRet.SelectSingleNode("./ItemSalesTaxRef/ListID").InnerText;
                }
                //Get value of ItemSalesTaxRef::FullName
                if (CustomerRet.SelectSingleNode("./ItemSalesTaxRef/FullName") != null)
                {
                    FullName = CustomerRet.SelectSingleNode("./ItemSalesTaxRef/FullName").InnerText;
                }
            }
            //Get value of ResaleNumber
            string ResaleNumber = "";
            if (CustomerRet.SelectSingleNode("./ResaleNumber") != null)
            {
                ResaleNumber = CustomerRet.SelectSingleNode("./ResaleNumber").InnerText;
            }
            //Get value of AccountNumber
            string AccountNumber = "";
            if (CustomerRet.SelectSingleNode("./AccountNumber") != null)
            {
                AccountNumber = CustomerRet.SelectSingleNode("./AccountNumber").InnerText;
            }
            //Get value of CreditLimit
            string CreditLimit = "";
            if (CustomerRet.SelectSingleNode("./CreditLimit") != null)
            {
                CreditLimit = CustomerRet.SelectSingleNode("./CreditLimit").InnerText;
            }
            XmlNode PreferredPaymentMethodRef = CustomerRet.SelectSingleNode("./PreferredPaymentMethodRef");
            if (PreferredPaymentMethodRef != null)
            {
                //Get value of PreferredPaymentMethodRef::ListID
                if (CustomerRet.SelectSingleNode("./PreferredPaymentMethodRef/ListID") != null)
                {
                    ListID = CustomerRet.SelectSingleNode("./PreferredPaymentMethodRef/ListID").InnerText;
                }
                //Get value of PreferredPaymentMethodRef::FullName
                if (CustomerRet.SelectSingleNode("./PreferredPaymentMethodRef/FullName") != null)
                {
                    FullName = CustomerRet.SelectSingleNode("./PreferredPaymentMethodRef/FullName").InnerText;
                }
            }
            // All CreditCardInfo children are optional. ExpirationMonth and ExpirationYear are
            // kept as text and not parsed into numbers.
            XmlNode CreditCardInfo = CustomerRet.SelectSingleNode("./CreditCardInfo");
            if (CreditCardInfo != null)
            {
                //Get value of CreditCardInfo::CreditCardNumber
                string CreditCardInfoCreditCardNumber = "";
                if (CustomerRet.SelectSingleNode("./CreditCardInfo/CreditCardNumber") != null)
                {
                    CreditCardInfoCreditCardNumber = CustomerRet.SelectSingleNode("./CreditCardInfo/CreditCardNumber").InnerText;
                }
                //Get value of CreditCardInfo::ExpirationMonth
                string CreditCardInfoExpirationMonth = "";
                if (CustomerRet.SelectSingleNode("./CreditCardInfo/ExpirationMonth") != null)
                {
                    CreditCardInfoExpirationMonth = CustomerRet.SelectSingleNode("./CreditCardInfo/ExpirationMonth").InnerText;
                }
                //Get value of CreditCardInfo::ExpirationYear
                string CreditCardInfoExpirationYear = "";
                if (CustomerRet.SelectSingleNode("./CreditCardInfo/ExpirationYear") != null)
                {
                    CreditCardInfoExpirationYear = CustomerRet.SelectSingleNode("./CreditCardInfo/ExpirationYear").InnerText;
                }
                //Get value of CreditCardInfo::NameOnCard
                string CreditCardInfoNameOnCard = "";
                if (CustomerRet.SelectSingleNode("./CreditCardInfo/NameOnCard") != null)
                {
                    CreditCardInfoNameOnCard = CustomerRet.SelectSingleNode("./CreditCardInfo/NameOnCard").InnerText;
                }
                //Get value of CreditCardInfo::CreditCardAddress
                string CreditCardInfoCreditCardAddress = "";
                if (CustomerRet.SelectSingleNode("./CreditCardInfo/CreditCardAddress") != null)
                {
                    CreditCardInfoCreditCardAddress = CustomerRet.SelectSingleNode("./CreditCardInfo/CreditCardAddress").InnerText;
                }
                //Get value of CreditCardInfo::CreditCardPostalCode
                string CreditCardInfoCreditCardPostalCode = "";
                if (CustomerRet.SelectSingleNode("./CreditCardInfo/CreditCardPostalCode") != null)
                {
                    CreditCardInfoCreditCardPostalCode = CustomerRet.SelectSingleNode("./CreditCardInfo/CreditCardPostalCode").InnerText;
                }
            }
            //Get value of JobStatus
            string JobStatus = "";
            // The Job* elements are read as raw text. Dates are not parsed, so any date format
            // passes through unchanged.
            if (CustomerRet.SelectSingleNode("./JobStatus") != null)
            {
                JobStatus = CustomerRet.SelectSingleNode("./JobStatus").InnerText;
            }
            //Get value of JobStartDate
            string JobStartDate = "";
            if (CustomerRet.SelectSingleNode("./JobStartDate") != null)
            {
                JobStartDate = CustomerRet.SelectSingleNode("./JobStartDate").InnerText;
            }
            //Get value of JobProjectedEndDate
            string JobProjectedEndDate = "";
            if (CustomerRet.SelectSingleNode("./JobProjectedEndDate") != null)
            {
                JobProjectedEndDate = CustomerRet.SelectSingleNode("./JobProjectedEndDate").InnerText;
            }
            //Get value of JobEndDate
            string JobEndDate = "";
            if (CustomerRet.SelectSingleNode("./JobEndDate") != null)
            {
                JobEndDate = CustomerRet.SelectSingleNode("./JobEndDate").InnerText;
            }
            //Get value of JobDesc
            string JobDesc = "";
            if (CustomerRet.SelectSingleNode("./JobDesc") != null)
            {
                JobDesc = CustomerRet.SelectSingleNode("./JobDesc").InnerText;
            }
            XmlNode JobTypeRef = CustomerRet.SelectSingleNode("./JobTypeRef");
            if (JobTypeRef != null)
            {
                //Get value of JobTypeRef::ListID
                if (CustomerRet.SelectSingleNode("./JobTypeRef/ListID") != null)
                {
                    ListID = CustomerRet.SelectSingleNode("./JobTypeRef/ListID").InnerText;
                }
                //Get value of JobTypeRef::FullName
                if (CustomerRet.SelectSingleNode("./JobTypeRef/FullName") != null)
                {
                    FullName = CustomerRet.SelectSingleNode("./JobTypeRef/FullName").InnerText;
                }
            }
            //Get value of Notes
            string Notes = "";
            if (CustomerRet.SelectSingleNode("./Notes") != null)
            {
                Notes = CustomerRet.SelectSingleNode("./Notes").InnerText;
            }
            XmlNode PriceLevelRef = CustomerRet.SelectSingleNode("./PriceLevelRef");
            if (PriceLevelRef != null)
            {
                //Get value of PriceLevelRef::ListID
                if (CustomerRet.SelectSingleNode("./PriceLevelRef/ListID") != null)
                {
                    ListID = CustomerRet.SelectSingleNode("./PriceLevelRef/ListID").InnerText;
                }
                //Get value of PriceLevelRef::FullName
                if (CustomerRet.SelectSingleNode("./PriceLevelRef/FullName") != null)
                {
                    FullName = CustomerRet.SelectSingleNode("./PriceLevelRef/FullName").InnerText;
                }
            }
            // DataExtRet entries: OwnerID is optional, while DataExtName, DataExtType and
            // DataExtValue are required in each one.
            XmlNodeList DataExtRetList = CustomerRet.SelectNodes("./DataExtRet");
            if (DataExtRetList != null)
            {
                for (int i = 0; i < DataExtRetList.Count; i++)
                {
                    XmlNode DataExtRet = DataExtRetList.Item(i);
                    //Get value of OwnerID
                    string OwnerID = "";
                    if (DataExtRet.SelectSingleNode("./OwnerID") != null)
                    {
                        OwnerID = DataExtRet.SelectSingleNode("./OwnerID").InnerText;
                    }
                    //Get value of DataExtName
                    string DataExtName = DataExtRet.SelectSingleNode("./DataExtName").InnerText;
                    //Get value of DataExtType
                    string DataExtType = DataExtRet.SelectSingleNode("./DataExtType").InnerText;
                    //Get value of DataExtValue
                    string DataExtValue = DataExtRet.SelectSingleNode("./DataExtValue").InnerText;
                }
            }
        }
        /// <summary>
        /// Adds one cQBCustomer, with Name, FullName and AccountNumber, to aCustomer when the
        /// CustomerRet has an AccountNumber element and an IsActive value of 'true', ignoring case.
        /// Example: IsActive true with AccountNumber C-5 is added; IsActive false, no IsActive
        /// element, or no AccountNumber adds nothing. Name and FullName are read before either test
        /// and are required. If either is absent the walk stops with NullReferenceException,
        /// leaving earlier customers in the list.
        /// </summary>
        private void WalkCustomerRetImport(XmlNode CustomerRet)
        {

            // A null node returns without adding anything.
            if (CustomerRet == null)
                return;
            // Starts empty, so a CustomerRet without IsActive compares the empty string with
            // 'true' and is skipped.
            string IsActive = "";
            //Get value of Name
            string Name = CustomerRet.SelectSingleNode("./Name").InnerText;
            // FullName is the customer's own value here, because this walker reads no *Ref blocks
            // that could replace it.
            string FullName = CustomerRet.SelectSingleNode("./FullName").InnerText;
            if (CustomerRet.SelectSingleNode("./IsActive") != null)
            {
                IsActive = CustomerRet.SelectSingleNode("./IsActive").InnerText;
            }
            // This is a presence test only. An empty <AccountNumber/> passes and gives the
            // customer an empty AccountNumber.
            if (CustomerRet.SelectSingleNode("./AccountNumber") != null)
            {
                // ToLowerInvariant makes True and TRUE match as well. Any other text, such as
                // false or 1, skips the customer.
                if (IsActive.ToLowerInvariant() == "true")
                {
                    string AccountNumber = CustomerRet.SelectSingleNode("./AccountNumber").InnerText;
                    // The object is built only after both tests pass.
                    cQBCustomer cqbc = new cQBCustomer();
                    cqbc.Name = Name;
                    cqbc.FullName = FullName;
                    cqbc.AccountNumber = AccountNumber;
                    // Customers appear in aCustomer in the order of the CustomerRet elements in
                    // the response.
                    aCustomer.Add(cqbc);
                }
            }
        }

        #endregion
    }
}
