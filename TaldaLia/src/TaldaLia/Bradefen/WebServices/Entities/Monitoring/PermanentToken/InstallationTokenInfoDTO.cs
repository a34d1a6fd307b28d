/*
 * Describes one installation token for transfer: its id, owning customer name and id, optional
 * site, validity end, and audit names and times.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.PermanentToken
{
    [DataContract()]
    public class InstallationTokenInfoDTO
    {
        [DataMember()]
        public int TokenI3D { get; set; }

        [DataMember()]
        public string CustomerName { get; set; }

        [DataMember()]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Non-nullable, so a value is always present, unlike the nullable audit times below.
        /// </summary>
        [DataMember()]
        public DateTime ValidUntil { get; set; }

        [DataMember()]
        public int? CustomerSiteI3D { get; set; }

        [DataMember()]
        public string CreatedBy { get; set; }

        [DataMember()]
        public string ChangedBy { get; set; }

        /// <summary>
        /// CreatedAt and ChangedAt are nullable, so a record without audit times can still be sent.
        /// </summary>
        [DataMember()]
        public DateTime? CreatedAt { get; set; }

        [DataMember()]
        public DateTime? ChangedAt { get; set; }
    }
}
