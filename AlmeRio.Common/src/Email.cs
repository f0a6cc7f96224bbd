/*
 * Sends mail through an SMTP server whose host, port, credentials, timeout, SSL flag and sender
 * come from the application's config file, read once into static fields. A caller either fills an
 * Email instance's properties and calls send or sendsync, or passes its own MailMessage to send1
 * or send1sync, which set only its sender. Each send method builds a new SmtpClient from the same
 * settings and returns false instead of throwing when the send itself fails. isEmail is a separate
 * check of an address's format.
 */
using System;
using System.Net.Mail;
using System.Configuration;
using System.ComponentModel;

namespace AlmeRio.Common
{
    public class Email
    {
        // The app's settings, read from its config file: under mono, ConfigurationManager.AppSettings goes empty
        // once the web-service classes have loaded.
        private static readonly KeyValueConfigurationCollection Settings = ConfigurationManager.OpenMappedExeConfiguration(
            new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile }, ConfigurationUserLevel.None).AppSettings.Settings;
        /// <summary>
        /// Returns null when the key is absent; in the send methods Convert then turns a null into
        /// false or 0.
        /// </summary>
        private static string Setting(string key)
        {
            return Settings[key] == null ? null : Settings[key].Value;
        }
        //邮件发送 相关
        private static readonly string smtpuser = Setting("SmtpUser");
        private static readonly string smtppass = Setting("SmtpPass");
        private static readonly string smtpserver = Setting("SmtpServer");
        private static readonly string smtpport = Setting("SmtpPort");
        private static readonly string timeout = Setting("SmtpTimeOut");
        private static readonly string enableSSL = Setting("SmtpEnableSSL");
        /// <summary>
        /// Created in the constructor and reused by every send and sendsync call on this instance;
        /// Dispose releases it.
        /// </summary>
        private MailMessage mail;

        public string Subject
        {
            get { return subject; }
            set { subject = value; }
        }

        public string Body
        {
            get { return body; }
            set { body = value; }
        }

        public string To
        {
            get { return mail.To.ToString(); }
            // Each assignment appends another recipient to the message. The getter returns the
            // whole list as one string, and clear empties it.
            set { mail.To.Add(value); }
        }

        public string From
        {
            get { return from; }
            set { from = value; }
        }

        public string CC
        {
            get { return cC; }
            set { cC = value; }
        }

        public string BCC
        {
            get { return bCC; }
            set { bCC = value; }
        }

        public bool IsHtml
        {
            get { return isHtml; }
            set { isHtml = value; }
        }

        public MailPriority Pri
        {
            get { return pri; }
            set { pri = value; }
        }

        public string Fromuser
        {
            get { return fromuser; }
            set { fromuser = value; }
        }
        private string subject = string.Empty;
        private string body = string.Empty;
        /// <summary>
        /// The sender address and display name start from config values and can be replaced through
        /// From and Fromuser before sending.
        /// </summary>
        private string from = Setting("SmtpFrom"); //系统发件地址
        private string fromuser = Setting("SmtpFromUser"); //系统发件用户名
        private string cC = string.Empty;
        private string bCC = string.Empty;
        private bool isHtml;
        private MailPriority pri;

        public Email()
        {
            mail = new MailMessage();
        }

        //发送邮件
        public bool send()
        {
            // Each call fills the same MailMessage again, so CC and BCC are added once more every
            // time send runs on this instance.
            mail.From = new MailAddress(from, fromuser);
            if (!string.IsNullOrEmpty(bCC))
            {
                mail.Bcc.Add(bCC);
            }
            if (!string.IsNullOrEmpty(cC))
            {
                mail.CC.Add(cC);
            }
            mail.Subject = subject;
            mail.IsBodyHtml = isHtml;
            mail.Body = body;
            mail.Priority = pri;
            SmtpClient client = new SmtpClient(smtpserver);
            // These conversions sit outside the try, so a non-numeric port or timeout, or an SSL
            // setting that is not a boolean, throws instead of returning false.
            client.EnableSsl = Convert.ToBoolean(enableSSL);
            client.Timeout = Convert.ToInt32(timeout);
            client.Port = Convert.ToInt32(smtpport);
            client.Credentials = new System.Net.NetworkCredential(smtpuser, smtppass);
            try
            {
                // Any failure while sending, from connecting to authenticating, reaches the caller
                // only as false.
                client.Send(mail);
                return true;
            }
            catch
            {
                return false;
            }
        }

        //异步发送邮件
        public bool sendsync()
        {
            mail.From = new MailAddress(from, fromuser);
            if (!string.IsNullOrEmpty(bCC))
            {
                mail.Bcc.Add(bCC);
            }
            if (!string.IsNullOrEmpty(cC))
            {
                mail.CC.Add(cC);
            }
            mail.Subject = subject;
            mail.IsBodyHtml = isHtml;
            mail.Body = body;
            mail.Priority = pri;
            SmtpClient client = new SmtpClient(smtpserver);
            client.EnableSsl = Convert.ToBoolean(enableSSL);
            client.Timeout = Convert.ToInt32(timeout);
            client.Port = Convert.ToInt32(smtpport);
            client.Credentials = new System.Net.NetworkCredential(smtpuser, smtppass);
            try
            {
                client.SendCompleted += new SendCompletedEventHandler(client_SendCompleted);
                // A true result means only that sending has started. The outcome goes to
                // client_SendCompleted, which receives the message as its user token.
                client.SendAsync(mail, mail);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void Dispose()
        {
            mail.Dispose();
        }

        public void clear()
        {
            mail.To.Clear();
        }

        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <param name="mailMessage">MailMessage对象
        /// Attachment attachment = new Attachment(mfilename);
        /// mail.Attachments.Add(attachment);</param>
        public bool send1(MailMessage mailMessage)
        {

            // Only the sender is set here; recipients, subject, body and attachments must already
            // be on the caller's message.
            mailMessage.From = new MailAddress(from, fromuser);
            SmtpClient client = new SmtpClient(smtpserver);
            client.EnableSsl = Convert.ToBoolean(enableSSL);
            client.Timeout = Convert.ToInt32(timeout);
            client.Port = Convert.ToInt32(smtpport);
            client.Credentials = new System.Net.NetworkCredential(smtpuser, smtppass);
            try
            {
                client.Send(mailMessage);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 异步发送邮件
        /// </summary>
        /// <param name="mailMessage">MailMessage对象
        /// Attachment attachment = new Attachment(mfilename);
        /// mail.Attachments.Add(attachment);</param>
        public bool send1sync(MailMessage mailMessage)
        {
            mailMessage.From = new MailAddress(from, fromuser);
            SmtpClient client = new SmtpClient(smtpserver);
            client.EnableSsl = Convert.ToBoolean(enableSSL);
            client.Timeout = Convert.ToInt32(timeout);
            client.Port = Convert.ToInt32(smtpport);
            client.Credentials = new System.Net.NetworkCredential(smtpuser, smtppass);
            try
            {
                client.SendCompleted += new SendCompletedEventHandler(client_SendCompleted);
                client.SendAsync(mailMessage, mailMessage);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The completion, including any error in e.Error, arrives here and is not acted on.
        /// </summary>
        public void client_SendCompleted(object sender, AsyncCompletedEventArgs e)
        {
        }

        /// <summary>
        ///  检查指定字符串是否为正确的邮箱格式
        /// </summary>
        /// <param name="s">邮箱地址</param>
        /// <returns>邮箱格式是否匹配</returns>
        public static bool isEmail(string s)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(s, @"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$");
        }
    }
}
