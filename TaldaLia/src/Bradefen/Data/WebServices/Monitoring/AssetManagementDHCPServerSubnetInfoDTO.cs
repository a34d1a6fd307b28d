using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.Xml.Serialization;

using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Dhcp Subnet Server Information
    /// </summary>
    [DataContract]
    public class AssetManagementDHCPServerSubnetInfoDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// I3D of the DHCP Server Configuration
        /// </summary>
        [DataMember]
        public virtual int? ServerConfigurationI3D { get; set; }

        /// <summary>
        /// Subnet 
        /// </summary>
        [DataMember]
        public string Subnet { get; set; }

        /// <summary>
        /// Subnet Name
        /// </summary>
        [DataMember]
        public string SubNetName { get; set; }

        /// <summary>
        /// Subnet Status 
        /// </summary>
        [DataMember]
        public string SubNetStatus { get; set; }

        /// <summary>
        /// Subnet Mask 
        /// </summary>
        [DataMember]
        public string SubNetMask { get; set; }

        /// <summary>
        /// Subnet Lease Duration 
        /// </summary>
        [DataMember]
        public string SubNetLeaseDuration { get; set; }

        /// <summary>
        /// Subnet OfferDelay 
        /// </summary>
        [DataMember]
        public string SubNetOfferDelay { get; set; }

        /// <summary>
        /// DTO mapping list of AssetManagementDHCPServerSubnetIPRangeDTO
        /// </summary>
        [DataMember]
        public IList<AssetManagementDHCPServerSubnetIPRangeDTO> AssetManagementDHCPServerSubnetIPRangeDtoList { get; set; }

        /// <summary>
        /// DTO mapping list of AssetManagementDHCPServerSubnetLeaseInfoDTO
        /// </summary>
        [DataMember]
        public IList<AssetManagementDHCPServerSubnetLeaseInfoDTO> AssetManagementDHCPServerSubnetLeaseInfoDtoList { get; set; }

        /// <summary>
        /// DTO mapping list of AssetManagementDHCPServerSubnetOptionDTO
        /// </summary>
        [DataMember]
        public IList<AssetManagementDHCPServerSubnetOptionDTO> AssetManagementDHCPServerSubnetOptionDtoList { get; set; }

        /// <summary>
        /// DTO mapping list of AssetManagementDHCPServerSubnetReservationsHostInfoDTO
        /// </summary>
        [DataMember]
        public IList<AssetManagementDHCPServerSubnetReservationsHostInfoDTO> AssetManagementDHCPServerSubnetReservationsHostInfoDtoList { get; set; }

        #endregion
    }
}
