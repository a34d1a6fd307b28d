/*
 * A mail template as a data contract whose recipients are serialized as string lists, while
 * ignored string properties take semicolon-separated text and rebuild the matching list. Each
 * string setter replaces its list with a new one, so assigning text drops earlier entries. Only
 * the CC text is kept and can be read back; the To and BCC strings are write-only.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.CustomerArea
{
    [DataContract]
    public class ContractMailTemplate
    {
        [IgnoreDataMember]
        public string MailRecipient
        {
            set
            {
                // Null yields an empty list, but an empty string passes the null check and Split
                // returns a single empty entry.
                MailRecipients = new List<string>();
                if (value != null)
                {
                    // Entries are neither trimmed nor filtered: "a@x;b@x" gives two entries, and
                    // "a@x; " gives "a@x" and " ".
                    var mailRecipientsSplit = value.Split(';');
                    foreach (var mail in mailRecipientsSplit)
                    {
                        MailRecipients.Add(mail);
                    }
                }
            }
        }

        private string _mailCCRecipientStr;

        [IgnoreDataMember]
        public string MailCCRecipientsStr
        {
            get { return _mailCCRecipientStr; }
            set
            {
                _mailCCRecipientStr = value;
                MailCCRecipients = new List<string>();
                // Null, empty or whitespace-only text leaves an empty list, whereas MailRecipient
                // skips only null.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    var mailCCRecipientsSplit = value.Split(';');
                    foreach (var mail in mailCCRecipientsSplit)
                    {
                        MailCCRecipients.Add(mail);
                    }
                }
            }
        }
        
        [IgnoreDataMember]
        public string MailBCCRecipientsStr
        {
            set
            {
                MailBCCRecipients = new List<string>();
                // Same handling as the CC setter, but the raw text is not stored.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    var mailBCCRecipientsSplit = value.Split(';');
                    foreach (var mail in mailBCCRecipientsSplit)
                    {
                        MailBCCRecipients.Add(mail);
                    }
                }
            }
        }

        [DataMember]
        public string Subject { get; set; }
        [DataMember]
        public string Body { get; set; }
        [DataMember]
        public int? TemplatePrio { get; set; }

        [DataMember]
        public List<string> MailCCRecipients { get; set; }

        [DataMember]
        public List<string> MailBCCRecipients { get; set; }

        [DataMember]
        public List<string> MailRecipients { get; set; }

        [DataMember]
        public string Sender { get; set; }
    }
}
