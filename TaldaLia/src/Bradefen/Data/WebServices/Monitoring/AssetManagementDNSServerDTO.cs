using System;
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// DNSServer information
    /// </summary> 
    [DataContract]
    public class AssetManagementDNSServerDTO : BaseDTO
    {

        #region Properties

        /// <summary>
        /// I3D of the customer
        /// </summary>
        [DataMember]
        public virtual int CustomerI3D { get; set; }

        #region CustomerSite

        /// <summary>
        /// CustomerSiteI3D of the device's Site.
        /// </summary>
        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        #endregion

        /// <summary>
        /// Server Name of the DNS server
        /// </summary>
        [DataMember]
        public string ServerName { get; set; }

        /// <summary>
        /// IP of the DNS server
        /// </summary>
        [DataMember]
        public string IPAddress { get; set; }

        /// <summary>
        /// LastUpdate
        /// </summary>
        [DataMember]
        public DateTime? LastUpdate { get; set; }

        /// <summary>
        /// DTO List of DNS settings
        /// </summary>
        [DataMember]
        public IList<AssetManagementDNSServerSettingDTO> AssetManagementDNSServerSettings { get; set; }

        /// <summary>
        /// DTO List of DNS zones
        /// </summary>
        [DataMember]
        public IList<AssetManagementDNSZoneDTO> AssetManagementDNSZones { get; set; }

        /// <summary>
        /// DTO List of DNS statistics
        /// </summary>
        [DataMember]
        public IList<AssetManagementDNSStatisticDTO> AssetManagementDNSStatistics { get; set; }

        #endregion
    }
}
