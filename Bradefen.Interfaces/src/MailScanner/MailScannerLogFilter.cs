/*
 * Carries mail scanner log criteria: a start date and an end date, a message ID and a minimum log
 * level. Each one is null until assigned.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.MailScanner
{
    [DataContract]
    public class MailScannerLogFilter
    {
        [DataMember]
        public DateTime? StartDate
        {
            get;
            set;
        }

        [DataMember]
        public DateTime? EndDate
        {
            get;
            set;
        }

        [DataMember]
        public string MessageId
        {
            get;
            set;
        }

        [DataMember]
        public int? MinLogLevel
        {
            get;
            set;
        }
    }
}
