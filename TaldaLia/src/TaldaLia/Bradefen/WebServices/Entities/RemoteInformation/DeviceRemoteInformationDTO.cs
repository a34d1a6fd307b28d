/*
 * Holds one device's customer and site context, names, comments and address data as a data
 * contract derived from BaseDTO. Every value is a plain settable member, so the class has no logic
 * or checks of its own.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RemoteInformation
{
    [DataContract]
    public class DeviceRemoteInformationDTO : BaseDTO
    {
        public DeviceRemoteInformationDTO()
        { }

        [DataMember]
        public int CustomerID { get; set; }

        [DataMember]
        public int CustomerSiteID { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string CustomerSiteName { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        /// <summary>
        /// Nullable, unlike the int customer and site IDs, so a device without a GUID is sent as
        /// null rather than as an empty Guid.
        /// </summary>
        [DataMember]
        public Guid? DeviceGUID { get; set; }

        [DataMember]
        public string DeviceClass { get; set; }

        [DataMember]
        public string LongComment { get; set; }

        [DataMember]
        public string ShortComment { get; set; }

        /// <summary>
        /// A single string here, while the matching member of DeviceRemoteInformationFilter is a
        /// list of strings.
        /// </summary>
        [DataMember]
        public string IPAddresses { get; set; }

        [DataMember]
        public string PublicIPAddress { get; set; }

        [DataMember]
        public string SupremoClientID { get; set; }

        [DataMember]
        public string SupremoClientPassword { get; set; }

        [DataMember]
        public string TeamviewerClientID { get; set; }
    }
}
