/*
 * Reads SMTP settings from the EmailSettings section once at construction and sends single
 * messages over SSL with those credentials. Success is reported as a boolean rather than thrown. A
 * static regex check tests address shape, and EmailModel carries one message's recipient, subject,
 * body and HTML flag.
 */
using Microsoft.Extensions.Configuration;
using System;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;

namespace EzGoalTracker.Utils.Helper
{
    public class EmailHelper
    {
        private string _senderName;
        private string _senderEmail;
        private string _receiverEmail;
        private string _smtpServer;
        private int _smtpPort;
        private string _smtpUsername;
        private string _smtpPassword;
        private string _authentication;

        public EmailHelper(IConfiguration iConfiguration)
        {
            var emailSetting = iConfiguration.GetSection("EmailSettings");
            if (emailSetting != null)
            {
                _senderName = emailSetting.GetSection("SenderName").Value;
                _senderEmail = emailSetting.GetSection("SenderEmail").Value;
                _smtpServer = emailSetting.GetSection("SmtpServer").Value;
                // A missing SmtpPort leaves Value null so ToString throws, and a non-numeric one
                // makes int.Parse throw, so the constructor fails either way.
                _smtpPort = int.Parse(emailSetting.GetSection("SmtpPort").Value.ToString());
                _smtpUsername = emailSetting.GetSection("SmtpUsername").Value;
                _smtpPassword = emailSetting.GetSection("SmtpPassword").Value;
                _authentication = emailSetting.GetSection("authentication").Value;
            }
        }

        /// <summary>
        /// Returns true only when Send completes. A malformed address, connection failure or
        /// authentication failure is caught and gives false, so callers cannot tell the causes
        /// apart.
        /// </summary>
        public bool Sendemail(EmailModel emailModel)
        {
            var emailStatus = false;
            try
            {
                using (var smtpClient = new SmtpClient(_smtpServer))
                {
                    var mailMessage = new MailMessage();
                    mailMessage.From = new MailAddress(_senderEmail, _senderName);
                    mailMessage.BodyEncoding = Encoding.UTF8;
                    mailMessage.To.Add(emailModel.To);
                    mailMessage.Body = emailModel.Message;
                    mailMessage.Subject = emailModel.Subject;
                    mailMessage.IsBodyHtml = emailModel.IsBodyHtml;
                    var basicAuthenticationInfo = new NetworkCredential(_smtpUsername, _smtpPassword);
                    smtpClient.UseDefaultCredentials = false;
                    smtpClient.Port = _smtpPort;
                    // SSL is always on, so the server at _smtpPort must accept TLS.
                    smtpClient.EnableSsl = true;
                    smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                    smtpClient.Credentials = basicAuthenticationInfo;
                    smtpClient.Send(mailMessage);
                    emailStatus = true;
                    return emailStatus;
                }
            }
            catch (Exception)
            {
                return emailStatus;
            }
        }
        public static bool VerifyEmail(string email)
        {

            // Needs a local part, an @, a domain and a final dot followed by two or more ASCII
            // letters, so a domain with no dot or a non-ASCII letter fails. A null email makes
            // IsMatch throw.
            string pattern = @"^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\.[a-zA-Z]{2,}$";
            var regex = new Regex(pattern);
            return regex.IsMatch(email);
        }
    }

    /// <summary>
    /// Immutable once built; its values go straight into the MailMessage in Sendemail.
    /// </summary>
    public class EmailModel
    {
        public EmailModel(string to, string subject, string message, bool isBodyHtml)
        {
            this.To = to;
            this.Subject = subject;
            this.Message = message;
            this.IsBodyHtml = isBodyHtml;
        }
        public string To { get; }
        public string Subject { get; }
        public string Message { get; }
        public bool IsBodyHtml { get; }
    }
}
