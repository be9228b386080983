/*
 * Sends a report email: it reads an HTML template from the templates directory, fills its
 * placeholders with the report type, user name and image URLs, then sends it with one attached
 * file over SMTP. The server, port, sender and credentials come from the repository's fields.
 */
using EzGoalTracker.Utils.Global;
using System;
using System.IO;
using System.Net.Mail;
using System.Net;
using MimeKit;

namespace EzGoalTracker.Repositories.Reports
{
    public partial class ReportsRepository : IReportsRepository
    {
        public void SendReportInEmail(string ReportType, string userName,string email, string subject, string attachmentPath)
        {
            try
            {
                // The template is read whole into a string before any placeholder is replaced, so
                // a missing file throws before any SMTP work starts.
                var ReportTemplate = Path.Combine(GlobalApp.TemplatesBaseDirectory, "Report.html");
                BodyBuilder bodyBuilder = new BodyBuilder();

                using (StreamReader SourceReader = System.IO.File.OpenText(ReportTemplate))
                {
                    bodyBuilder.HtmlBody = SourceReader.ReadToEnd();
                }
                var htmlBody = bodyBuilder.HtmlBody;
                // Replace swaps every case-sensitive occurrence of each token. A null value
                // removes the token instead of throwing.
                htmlBody = htmlBody.Replace("{reportType}", ReportType);
                htmlBody = htmlBody.Replace("{userName}", userName);

                htmlBody = htmlBody.Replace("{LOGO_URL}", GlobalAppImages.GoalTracker_Logo);
                htmlBody = htmlBody.Replace("{Facebook_URL}", GlobalAppImages.GoalTracker_FacebookIcon);
                htmlBody = htmlBody.Replace("{Twitter_URL}", GlobalAppImages.GoalTracker_TwitterIcon);
                htmlBody = htmlBody.Replace("{Insta_URL}", GlobalAppImages.GoalTracker_Instaicon);
                htmlBody = htmlBody.Replace("{Linkedin_URL}", GlobalAppImages.GoalTracker_LinkedInIcon);

                using (SmtpClient smtpClient = new SmtpClient(_smtpServer))
                {
                    MailMessage mail = new MailMessage
                    {
                        From = new MailAddress(_senderEmail, _senderName),
                        BodyEncoding = System.Text.Encoding.UTF8,

                    };
                    // The recipient string is parsed by the address collection and can hold
                    // several comma-separated addresses.
                    mail.To.Add(email);
                    mail.Body = htmlBody;
                    mail.Subject = subject;
                    mail.IsBodyHtml = true;
                    // The attachment file is opened here, so a bad path fails before sending.
                    Attachment attachment = new Attachment(attachmentPath);
                    mail.Attachments.Add(attachment);

                    NetworkCredential credentials = new NetworkCredential(_smtpUsername, _smtpPassword);
                    smtpClient.UseDefaultCredentials = false;
                    smtpClient.Port = _smtpPort;
                    // SSL is always on, whatever port is configured.
                    smtpClient.EnableSsl = true;
                    smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                    smtpClient.Credentials = credentials;
                    smtpClient.Send(mail);
                }

            }
            catch (Exception)
            {
                // Every failure reaches the caller with its original stack trace.
                throw;
            }
        }
    }
}
