using System;
using System.Net.Mail;

namespace WindowsApplication2
{
    /// <summary>
    /// Sends mail through the SMTP server named in CompanySettings (SmtpHost, SmtpPort).
    /// </summary>
    public class cEmail
    {
        /// <summary>
        /// Sends a support request from pFromAddress to CompanySettings.SupportEmailAddress; the
        /// store and workstation names (either may be null) head the body. False when the mail
        /// cannot be sent, after telling the user why.
        /// </summary>
        public bool SendEmail_Support(string pSubject, string pBody, string pFromAddress, string pStoreName, string pWkstName)
        {
            try
            {
                string aBody = "Company: " + Helper_Classes.cCompany.CompanyName + Environment.NewLine
                             + "Store: " + (pStoreName ?? "") + Environment.NewLine
                             + "Workstation: " + (pWkstName ?? "") + Environment.NewLine
                             + "From: " + pFromAddress + Environment.NewLine
                             + Environment.NewLine
                             + pBody;
                using (var aMessage = new MailMessage(pFromAddress, CompanySettings.Default.SupportEmailAddress, pSubject, aBody))
                using (var aClient = new SmtpClient(CompanySettings.Default.SmtpHost, CompanySettings.Default.SmtpPort))
                {
                    aClient.Send(aMessage);
                }
                return true;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("The e-mail could not be sent." + Environment.NewLine + (ex.InnerException ?? ex).Message,
                    CompanySettings.Default.ProgramName);
                return false;
            }
        }
    }
}
