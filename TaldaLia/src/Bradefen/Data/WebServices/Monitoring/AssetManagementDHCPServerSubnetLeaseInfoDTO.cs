using TaldaLia.Bradefen.WebServices.Entities;
using System.Xml.Serialization;

using Bradefen.Data.WebServices;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Dhcp LeaseInfo Information
    /// </summary>
    [DataContract]
    public class AssetManagementDHCPServerSubnetLeaseInfoDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// I3D of the DHCPServer Subnet Info
        /// </summary>
        [DataMember]
        public virtual int? ServerSubnetInfoI3D { get; set; }

        /// <summary>
        /// Lease host info  Comment
        /// </summary>
        [DataMember]
        public string LeaseHostInfoComment { get; set; }

        /// <summary>
        /// Lease host info IPv4
        /// </summary>
        [DataMember]
        public string LeaseHostInfoIPv4 { get; set; }

        /// <summary>
        /// Lease host info  IsReserved
        /// </summary>
        [DataMember]
        public string LeaseHostInfoIsReserved { get; set; }

        /// <summary>
        /// Lease host info lease expires
        /// </summary>
        [DataMember]
        public string LeaseHostInfoLeaseExpires { get; set; }

        /// <summary>
        /// Lease host info mac
        /// </summary>
        [DataMember]
        public string LeaseHostInfoMAC { get; set; }

        /// <summary>
        /// Lease host info mask
        /// </summary>
        [DataMember]
        public string LeaseHostInfoMask { get; set; }

        /// <summary>
        /// Lease host info name
        /// </summary>
        [DataMember]
        public string LeaseHostInfoName { get; set; }


        #endregion
    }
}
