using TaldaLia.Bradefen.WebServices.Entities;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Dhcp Subnet Option Information
    /// </summary>
    [DataContract]
    public class AssetManagementDHCPServerSubnetOptionDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// I3D of the DHCP ServerSubnetInfo
        /// </summary>
        [DataMember]
        public virtual int? ServerSubnetInfoI3D { get; set; }

        /// <summary>
        /// I3D of the DHCP ServerConfiguration
        /// </summary>
        [DataMember]
        public virtual int? ServerConfigurationI3D { get; set; }

        /// <summary>
        /// Type ID
        /// </summary>
        [DataMember]
        public virtual int TypeID { get; set; }

        /// <summary>
        /// Option ID
        /// </summary>
        [DataMember]
        public string OptionID { get; set; }

        /// <summary>
        /// Option value
        /// </summary>
        [DataMember]
        public string OptionValues { get; set; }

        /// <summary>
        /// Subnet Option 
        /// </summary>
        [DataMember]
        public DHCPServerSubnetOptionType SubnetOptionType { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        #endregion
    }
}
