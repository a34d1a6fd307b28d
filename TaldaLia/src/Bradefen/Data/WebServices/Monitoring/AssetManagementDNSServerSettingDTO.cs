using TaldaLia.Bradefen.WebServices.Entities;
using System.Xml.Serialization;

using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// DNSServer Setting Information.
    /// </summary>
    [DataContract]
    public class AssetManagementDNSServerSettingDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// I3D of the DNS Server Configuration
        /// </summary>
        [DataMember]
        public virtual int DNSServerI3D { get; set; }

        /// <summary>
        /// BindSecondaries flag
        /// </summary>
        [DataMember]
        public bool? BindSecondaries { get; set; }

        /// <summary>
        /// BootMethod
        /// </summary>
        [DataMember]
        public int BootMethod { get; set; }

        /// <summary>
        /// EnableIPv6 flag
        /// </summary>
        [DataMember]
        public bool? EnableIPv6 { get; set; }

        /// <summary>
        /// LocalNetPriority flag
        /// </summary>
        [DataMember]
        public bool? LocalNetPriority { get; set; }

        /// <summary>
        /// VersionNumber of the server
        /// </summary>
        [DataMember]
        public string VersionNumber { get; set; }

        /// <summary>
        /// RoundRobin flag
        /// </summary>
        [DataMember]
        public bool? RoundRobin { get; set; }

        /// <summary>
        /// StrictFileParsing flag
        /// </summary>
        [DataMember]
        public bool? StrictFileParsing { get; set; }

        #endregion
    }
}
