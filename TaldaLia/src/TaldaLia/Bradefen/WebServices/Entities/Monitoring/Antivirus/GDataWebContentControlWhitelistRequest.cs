/*
 * Describes a device's request to whitelist a URL in web content control, with local username,
 * creation time, status and an optional user. A filter holds I3D and device lists plus one
 * optional status.
 */
using System;
using System.Collections.Generic;


using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus
{
    [DataContract()]
    public class GDataWebContentControlWhitelistRequestDTO : BaseDTO
    {
        [DataMember()]
        public Int32 DeviceI3D { get; set; }

        [DataMember()]
        public String Url { get; set; }

        [DataMember()]
        public DateTime? CreatedAt { get; set; }

        [DataMember()]
        public String LocalUsername { get; set; }

        /// <summary>
        /// Non-nullable here but nullable in the filter below.
        /// </summary>
        [DataMember()]
        public GDataWebContentControlWhitelistRequestStatus Status { get; set; }

        [DataMember()]
        public Int32? UserI3D { get; set; }
    }

    [DataContract()]
    public class GDataWebContentControlWhitelistRequestFilter
    {
        [DataMember()]
        public List<Int32> I3Ds { get; set; }

        [DataMember()]
        public List<Int32> DeviceI3Ds { get; set; }

        [DataMember()]
        public GDataWebContentControlWhitelistRequestStatus? Status { get; set; }
    }
}
