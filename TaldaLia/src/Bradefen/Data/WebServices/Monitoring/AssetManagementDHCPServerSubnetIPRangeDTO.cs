using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Xml.Serialization;

using Bradefen.Data.WebServices;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Dhcp Subnet IpRange Information
    /// </summary>
    [DataContract]
    public class AssetManagementDHCPServerSubnetIPRangeDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// I3D of the DHCP Server SubnetInfo
        /// </summary>
        [DataMember]
        public virtual int? ServerSubnetInfoI3D { get; set; }

        /// <summary>
        /// IpRange High Address
        /// </summary>
        [DataMember]
        public string IpRangeHighAddress { get; set; }

        /// <summary>
        /// IpRange Low Address
        /// </summary>
        [DataMember]
        public string IpRangeLowAddress { get; set; }

        /// <summary>
        /// IpRange Type
        /// </summary>
        [DataMember]
        public string IpRangeType { get; set; }

        #endregion
    }
}
