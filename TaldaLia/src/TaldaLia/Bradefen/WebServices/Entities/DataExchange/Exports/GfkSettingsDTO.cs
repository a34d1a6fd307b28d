/*
 * Configures a file upload: an on/off switch, a server URL, an optional port, a target directory,
 * a login and a next execution time. It also has flags for weekly upload, plain FTP and detailed
 * notifications.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
    [DataContract]
    public class GfkSettingsDTO : BaseDTO
    {
        [DataMember]
        public bool IsActive { get; set; }
        /// <summary>
        /// Nullable, so an unset port stays null.
        /// </summary>
        [DataMember]
        public int? Port { get; set; }
        [DataMember]
        public string Url { get; set; }
        [DataMember]
        public string Directory { get; set; }
        [DataMember]
        public string Username { get; set; }
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public DateTime? NextExecution { get; set; }
        [DataMember]
        public bool WeeklyUpload { get; set; }
        [DataMember]
        public bool UseFtpInsteadOfSFTP { get; set; }
        [DataMember]
        public bool WritingExtensiveBradefenNotifications { get; set; }
    }
}
