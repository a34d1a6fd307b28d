using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
    /// <summary>
    /// ApplicationSmtpSettingsDTO
    /// </summary>
    [DataContract]
    public class ApplicationSmtpSettingsDTO
    {
        /// <summary>
        /// Property SmtpUseAuthentication
        /// </summary>
        [DataMember]
        public int? SmtpMailUseAuthentication { get; set; }

        /// <summary>
        /// Property SmtpMailUserName
        /// </summary>
        [DataMember]
        public string SmtpMailUserName { get; set; }

        /// <summary>
        /// Property SmtpMailPassword
        /// </summary>
        [DataMember]
        public string SmtpMailPassword { get; set; }

        /// <summary>
        /// Property SmtpMailHost
        /// </summary>
        [DataMember]
        public string SmtpMailHost { get; set; }

        /// <summary>
        /// Property SmtpMailPort
        /// </summary>
        [DataMember]
        public int? SmtpMailPort { get; set; }

        /// <summary>
        /// Property SmtpMailTimeout
        /// </summary>
        [DataMember]
        public int? SmtpMailTimeout { get; set; }

        /// <summary>
        /// Property SmtpSslActive
        /// </summary>
        [DataMember]
        public bool SmtpSslActive { get; set; }
    }
}
