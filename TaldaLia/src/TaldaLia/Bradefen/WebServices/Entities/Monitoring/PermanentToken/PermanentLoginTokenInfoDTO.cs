/*
 * Summarizes a permanent login token by device GUID, customer, optional site and creation time,
 * with a NoTokenFound flag beside them.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.PermanentToken
{
    [DataContract()]
    public class PermanentLoginTokenInfoDTO
    {
        [DataMember()]
        public Guid DeviceGuid { get; set; }

        [DataMember()]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Nullable here, unlike CreatedAt on PermanentLoginTokenDTO, so a summary can be built
        /// with no creation time.
        /// </summary>
        [DataMember()]
        public DateTime? CreatedAt { get; set; }

        [DataMember()]
        public bool NoTokenFound { get; set; }

        [DataMember()]
        public int? CustomerSiteI3D { get; set; }
    }
}
