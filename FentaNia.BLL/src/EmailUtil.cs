/*
 * Sends one HTML email over SMTP, taking the sender account, password, host and port from
 * application settings and optionally attaching a file by path.
 */
using System;
using System.Net.Mail;
using System.Configuration;

namespace FentaNia.BLL
{
    public class EmailUtil
    {
        public static void SendMail(string ToMail, string Subject, string Body, string Attachment)
        {
            try
            {
                // Each setting must exist, because a missing key makes ToString throw before any
                // message is built.
                string Pass = ConfigurationSettings.AppSettings["Pass"].ToString();
                string FromMail = ConfigurationSettings.AppSettings["Email"].ToString();
                string Smtp = ConfigurationSettings.AppSettings["Smtp"].ToString();
                string Port = ConfigurationSettings.AppSettings["Port"].ToString();
                using (MailMessage mail = new MailMessage())
                using (SmtpClient SmtpServer = new SmtpClient(Smtp))
                {
                mail.From = new MailAddress(FromMail);
                mail.To.Add(ToMail);
                // Every message also goes to a fixed CC recipient in addition to ToMail.
                mail.CC.Add("copies@mail.example");
                if (!string.IsNullOrEmpty(Attachment))
                    mail.Attachments.Add(new System.Net.Mail.Attachment(Attachment));
               
                mail.Subject = Subject;
                mail.Body = Body;
                mail.IsBodyHtml = true;
                // A non-numeric Port value throws FormatException here.
                SmtpServer.Port = Convert.ToInt32(Port);
                // The sender address doubles as the SMTP login name.
                SmtpServer.Credentials = new System.Net.NetworkCredential(FromMail, Pass);
                SmtpServer.EnableSsl = true;
                SmtpServer.Send(mail);
                }
            }
            catch (Exception)
            {
                // Rethrowing passes config and SMTP failures to the caller with their stack trace
                // intact.
                throw;
            }
        }
    }
}
