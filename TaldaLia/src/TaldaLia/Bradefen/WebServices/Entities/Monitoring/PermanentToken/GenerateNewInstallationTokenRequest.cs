/*
 * Carries the input for creating an installation token: an expiry, a customer id and an optional
 * site id.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.PermanentToken
{
    [DataContract()]
    public class GenerateNewInstallationTokenRequest
    {
        /// <summary>
        /// If it is left unset, this stays DateTime.MinValue rather than null.
        /// </summary>
        [DataMember()]
        public DateTime ExpireDateTime { get; set; }

        [DataMember()]
        public int CustomerI3D { get; set; }

        [DataMember()]
        public int? CustomerSiteI3D { get; set; }
    }
}
