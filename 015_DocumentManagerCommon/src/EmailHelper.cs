/*
 * MailBoxView carries one message. EmailHelper sends it through SmtpClient with the given user
 * name and password and reports any failure as false.
 */
using System;
using System.Net;
using System.Net.Mail;

namespace DocumentManagerCommon
{
    /// <summary>
    /// 一封待发送的邮件
    /// </summary>
    public class MailBoxView
    {
        public string Body { get; set; }
        public string FromAddress { get; set; }
        public string StmpServer { get; set; }
        public string Subject { get; set; }
        public string ToAddress { get; set; }
    }

    public static class EmailHelper
    {
        /// <summary>
        /// 通过发件人的 SMTP 服务器发送邮件；端口由 SmtpClient 取自程序配置 system.net/mailSettings。返回是否发送成功。
        /// </summary>
        public static bool SendEmailSmtp(MailBoxView mail, string user, string password)
        {
            try
            {
                // MailMessage throws on an empty or malformed address, and the catch below turns
                // that into false as well.
                using (var message = new MailMessage(mail.FromAddress, mail.ToAddress, mail.Subject, mail.Body))
                using (var client = new SmtpClient(mail.StmpServer))
                {
                    client.Credentials = new NetworkCredential(user, password);
                    client.Send(message);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The error is only written to the console; callers see nothing but false.
                Console.WriteLine(ex);
                return false;
            }
        }
    }
}
