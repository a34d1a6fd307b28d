/*
 * Holds a sent mail's file name together with its raw data bytes.
 */
namespace Bradefen.Interfaces.Mail
{
    public class SentMail
    {
        public string MailFileName { get; set; }

        public byte[] MailData { get; set; }
    }
}
