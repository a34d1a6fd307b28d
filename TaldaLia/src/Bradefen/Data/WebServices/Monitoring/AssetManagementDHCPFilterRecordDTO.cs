using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Xml.Serialization;

using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// DHCP filter record information
    /// </summary>
    [DataContract]
    public class AssetManagementDHCPFilterRecordDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// I3D of the DHCP Server Configuration
        /// </summary>
        [DataMember]
        public virtual int? ServerConfigurationI3D { get; set; }

        /// <summary>
        /// Comment
        /// </summary>
        [DataMember]
        public string FilterRecordComment { get; set; }

        /// <summary>
        /// IsWildcard as String
        /// </summary>
        [DataMember]
        public string FilterRecordIsWildcard { get; set; }

        /// <summary>
        /// Server Filter Record Pattern
        /// </summary>
        [DataMember]
        public string FilterRecordPattern { get; set; }
        #endregion
    }
}
