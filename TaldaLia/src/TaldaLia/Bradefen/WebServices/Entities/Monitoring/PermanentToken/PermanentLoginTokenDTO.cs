/*
 * Describes one permanent login token, keyed by device GUID, with its customer and optional site,
 * application type and version, creation time and last-contact time.
 */
using Bradefen.Interfaces.Monitoring.PermanentToken;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.PermanentToken
{
    [DataContract()]
    public class PermanentLoginTokenDTO
    {
        [DataMember()]
        public Guid DeviceGuid { get; set; }

        [DataMember()]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Nullable, unlike CreatedAt, so a token can be sent with no contact time.
        /// </summary>
        [DataMember()]
        public DateTime? LastContact { get; set; }

        [DataMember()]
        public TokenApplicationType ApplicationType { get; set; }

        [DataMember()]
        public DateTime CreatedAt { get; set; }

        [DataMember()]
        public string ApplicationVersion { get; set; }

        [DataMember()]
        public int? CustomerSiteI3D { get; set; }

        /// <summary>
        /// The property shares its name with its enum type, and C# resolves each use by context;
        /// the nullable form lets the value be absent.
        /// </summary>
        [DataMember()]
        public TokenRequestType? TokenRequestType { get; set; }
    }
}
