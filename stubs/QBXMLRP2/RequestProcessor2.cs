// Stand-in for the QuickBooks request processor interop (written from the program's calls only); answers queries from a qbXML company file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;

namespace Interop.QBXMLRP2
{
    public enum QBXMLRPConnectionType
    {
        unknown = 0,
        localQBD = 1,
        remoteQBD = 2,
        localQBDLaunchUI = 3,
        remoteQBOE = 4
    }

    public enum QBFileMode
    {
        qbFileOpenSingleUser = 0,
        qbFileOpenMultiUser = 1,
        qbFileOpenDoNotCare = 2
    }

    /// <summary>
    /// The accounting program is not rebuilt: a session opens the named company file, a qbXML
    /// document holding AccountRet, VendorRet, CustomerRet and CompanyRet records, and each
    /// &lt;X&gt;QueryRq of a request is answered with an &lt;X&gt;QueryRs holding every &lt;X&gt;Ret
    /// of the file. An empty file name means the company file opened last in this process.
    /// Failures throw COMException as the real processor does.
    /// </summary>
    public class RequestProcessor2
    {
        private const int cErrorNotConnected = unchecked((int)0x80040403);
        private const int cErrorFileNotFound = unchecked((int)0x80040408);
        private const int cErrorBadTicket = unchecked((int)0x80040409);

        private static string sLastCompanyFile;

        private bool mConnected;
        private readonly Dictionary<string, XmlDocument> mSessions = new Dictionary<string, XmlDocument>();
        private readonly Dictionary<string, string> mSessionFiles = new Dictionary<string, string>();

        /// <summary>
        /// Only a flag is set here and every argument is ignored, unlike the real processor, which
        /// uses them to connect to QuickBooks.
        /// </summary>
        public void OpenConnection2(string appID, string appName, QBXMLRPConnectionType connType)
        {
            mConnected = true;
        }

        /// <summary>
        /// reqFileMode is never read here, whereas the real processor opens the company file in the
        /// mode asked for.
        /// </summary>
        public string BeginSession(string qbFileName, QBFileMode reqFileMode)
        {
            if (!mConnected)
            {
                throw new COMException("A connection must be opened before a session can begin.", cErrorNotConnected);
            }
            string aFile = string.IsNullOrEmpty(qbFileName) ? sLastCompanyFile : qbFileName;
            if (string.IsNullOrEmpty(aFile))
            {
                throw new COMException("No company file is open and none was named.", cErrorFileNotFound);
            }
            if (!File.Exists(aFile))
            {
                throw new COMException("Could not find the company data file " + aFile + ".", cErrorFileNotFound);
            }
            XmlDocument aCompany = new XmlDocument();
            aCompany.XmlResolver = null;
            try
            {
                aCompany.Load(aFile);
            }
            catch (XmlException ex)
            {
                throw new COMException("The company data file " + aFile + " could not be read: " + ex.Message, cErrorFileNotFound);
            }
            sLastCompanyFile = aFile;
            string aTicket = Guid.NewGuid().ToString("B");
            mSessions[aTicket] = aCompany;
            mSessionFiles[aTicket] = Path.GetFullPath(aFile);
            return aTicket;
        }

        public string ProcessRequest(string ticket, string inputRequest)
        {
            if (ticket == null || !mSessions.TryGetValue(ticket, out XmlDocument aCompany))
            {
                throw new COMException("The ticket does not belong to an open session.", cErrorBadTicket);
            }
            XmlDocument aRequest = new XmlDocument();
            aRequest.XmlResolver = null;
            aRequest.LoadXml(inputRequest);

            XmlDocument aResponse = new XmlDocument();
            aResponse.AppendChild(aResponse.CreateXmlDeclaration("1.0", null, null));
            XmlElement aRoot = aResponse.CreateElement("QBXML");
            aResponse.AppendChild(aRoot);
            XmlElement aMessages = aResponse.CreateElement("QBXMLMsgsRs");
            aRoot.AppendChild(aMessages);

            XmlNode aRequests = aRequest.GetElementsByTagName("QBXMLMsgsRq").Count > 0 ? aRequest.GetElementsByTagName("QBXMLMsgsRq")[0] : null;
            if (aRequests != null)
            {
                foreach (XmlNode aNode in aRequests.ChildNodes)
                {
                    // Requests whose names do not end in QueryRq get no response element here,
                    // while the real processor answers every request of the message set.
                    if (aNode is XmlElement aRq && aRq.Name.EndsWith("QueryRq", StringComparison.Ordinal))
                    {
                        aMessages.AppendChild(Answer(aResponse, aCompany, aRq));
                    }
                }
            }
            return aResponse.OuterXml;
        }

        /// <summary>An &lt;X&gt;QueryRs with every &lt;X&gt;Ret of the company file (status 1 when there is none).</summary>
        private static XmlElement Answer(XmlDocument pResponse, XmlDocument pCompany, XmlElement pRequest)
        {
            string aEntity = pRequest.Name.Substring(0, pRequest.Name.Length - "QueryRq".Length);
            XmlElement aRs = pResponse.CreateElement(aEntity + "QueryRs");
            string aRequestId = pRequest.GetAttribute("requestID");
            if (aRequestId != "")
            {
                aRs.SetAttribute("requestID", aRequestId);
            }
            // Filters inside the query request, such as a name or list ID filter, are not applied
            // here, whereas QuickBooks returns only the matching records.
            XmlNodeList aRecords = pCompany.GetElementsByTagName(aEntity + "Ret");
            foreach (XmlNode aRecord in aRecords)
            {
                aRs.AppendChild(pResponse.ImportNode(aRecord, true));
            }
            if (aRecords.Count > 0)
            {
                aRs.SetAttribute("statusCode", "0");
                aRs.SetAttribute("statusSeverity", "Info");
                aRs.SetAttribute("statusMessage", "Status OK");
            }
            else
            {
                aRs.SetAttribute("statusCode", "1");
                aRs.SetAttribute("statusSeverity", "Info");
                aRs.SetAttribute("statusMessage", "A query request did not find a matching object.");
            }
            return aRs;
        }

        /// <summary>The full path of the company file the session works on.</summary>
        public string GetCurrentCompanyFileName(string ticket)
        {
            if (ticket == null || !mSessionFiles.TryGetValue(ticket, out string aFile))
            {
                throw new COMException("The ticket does not belong to an open session.", cErrorBadTicket);
            }
            return aFile;
        }

        public void EndSession(string ticket)
        {
            if (ticket == null || !mSessions.Remove(ticket))
            {
                throw new COMException("The ticket does not belong to an open session.", cErrorBadTicket);
            }
            mSessionFiles.Remove(ticket);
        }

        public void CloseConnection()
        {
            mSessions.Clear();
            mSessionFiles.Clear();
            mConnected = false;
        }
    }
}
