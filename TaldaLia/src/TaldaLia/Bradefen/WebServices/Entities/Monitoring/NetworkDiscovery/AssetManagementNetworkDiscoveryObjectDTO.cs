/*
 * Data contract for one discovered network object: customer and optional site, then host name,
 * domain, IPv4 address, MAC address and vendor as strings, then custom name, custom type and note,
 * and two nullable timestamps, FirstFoundAt and FoundAt.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Monitoring;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkDiscovery
{
    [DataContract]
    public class AssetManagementNetworkDiscoveryObjectDTO : BaseDTO
    {
        #region 'Getter / Setter'

        [DataMember]
        public int CustomerI3D { get; set; } = 0;
        [DataMember]
        public int? CustomerSiteI3D { get; set; } = null;

        [DataMember]
        public string HostName { get; set; } = "";

        [DataMember]
        public string Domain { get; set; } = "";

        [DataMember]
        public string IPv4Address { get; set; } = "";

        [DataMember]
        public string MacAddress { get; set; } = "";


        [DataMember]
        public string Vendor { get; set; } = "";

        [DataMember]
        public string CustomName { get; set; } = "";

        [DataMember]
        public string CustomType { get; set; } = "";

        [DataMember]
        public string Note { get; set; } = "";

        /// <summary>
        /// Both timestamps are nullable rather than defaulting to DateTime.MinValue, so an
        /// unrecorded time reads as null; nothing here requires FirstFoundAt to fall before
        /// FoundAt.
        /// </summary>
        [DataMember]
        public DateTime? FirstFoundAt { get; set; } = null;

        [DataMember]
        public DateTime? FoundAt { get; set; } = null;

        #endregion
    }
}
