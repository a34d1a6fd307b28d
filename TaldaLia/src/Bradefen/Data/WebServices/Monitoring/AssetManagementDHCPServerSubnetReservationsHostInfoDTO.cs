using TaldaLia.Bradefen.WebServices.Entities;
using System.Xml.Serialization;

using Bradefen.Data.WebServices;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Dhcp ReservationsHostInfo Information
    /// </summary>
    [DataContract]
    public class AssetManagementDHCPServerSubnetReservationsHostInfoDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// I3D of the DHCPServer SubnetInfo
        /// </summary>
        [DataMember]
        public virtual int? ServerSubnetInfoI3D { get; set; }

        /// <summary>
        /// ReservationsHostInfo Comment
        /// </summary>
        [DataMember]
        public string ReservationsHostInfoComment { get; set; }

        /// <summary>
        /// ReservationsHostInfo IPv4
        /// </summary>
        [DataMember]
        public string ReservationsHostInfoIPv4 { get; set; }

        /// <summary>
        /// ReservationsHostInfo IsReserved
        /// </summary>
        [DataMember]
        public string ReservationsHostInfoIsReserved { get; set; }

        /// <summary>
        /// ReservationsHostInfo Lease Expires
        /// </summary>
        [DataMember]
        public string ReservationsHostInfoLeaseExpires { get; set; }

        /// <summary>
        /// ReservationsHostInfo Mac
        /// </summary>
        [DataMember]
        public string ReservationsHostInfoMAC { get; set; }

        /// <summary>
        /// ReservationsHostInfo Mask
        /// </summary>
        [DataMember]
        public string ReservationsHostInfoMask { get; set; }

        /// <summary>
        /// ReservationsHostInfo Name
        /// </summary>
        [DataMember]
        public string ReservationsHostInfoName { get; set; }

        #endregion
    }
}
