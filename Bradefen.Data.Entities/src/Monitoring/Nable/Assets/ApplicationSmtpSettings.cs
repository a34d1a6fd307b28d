/*
 * Holds SMTP connection settings; authentication, port and timeout are nullable ints, so null
 * marks a value that was never given.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class ApplicationSmtpSettings
    {
        [DataMember]
        public int? SmtpMailUseAuthentication { get; set; }
        [DataMember]
        public string SmtpMailUserName { get; set; }
        [DataMember]
        public string SmtpMailPassword { get; set; }
        [DataMember]
        public string SmtpMailHost { get; set; }
        [DataMember]
        public int? SmtpMailPort { get; set; }
        [DataMember]
        public int? SmtpMailTimeout { get; set; }

        /// <summary>
        /// SmtpSslActive is a plain bool, so it reads false when unset instead of null like the
        /// ints above.
        /// </summary>
        public bool SmtpSslActive { get; set; }

    }

    }
