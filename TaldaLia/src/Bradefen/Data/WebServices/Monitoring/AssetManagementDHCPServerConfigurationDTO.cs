using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using Bradefen.Data.WebServices;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// DHCP Server Configuration Information
    /// </summary>
    [DataContract]
    public class AssetManagementDHCPServerConfigurationDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// I3D of the customer
        /// </summary>
        [DataMember]
        public virtual int? CustomerI3D { get; set; }

        #region CustomerSite

        /// <summary>
        /// CustomerSiteI3D of the device's Site.
        /// </summary>
        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        #endregion

        /// <summary>
        /// Server Version
        /// </summary>
        [DataMember]
        public string ServerVersion { get; set; }

        /// <summary>
        /// Server Name
        /// </summary>
        [DataMember]
        public string ServerName { get; set; }

        /// <summary>
        /// Last Update
        /// </summary>
        [DataMember]
        public DateTime? LastUpdate { get; set; }

        /// <summary>
        /// DTO List of Dhcp filter records
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementDHCPFilterRecordDTO> AssetManagementDHCPFilterRecordDtoList { get; set; }

        /// <summary>
        /// DTO List of Dhcp Server Subnet information
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementDHCPServerSubnetInfoDTO> AssetManagementDHCPServerSubnetInfoDtoList { get; set; }

        #endregion
    }
}
