using Bradefen.Interfaces.License;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.License
{
    /// <summary>
    /// Product whose own and used counts can be compared, for example 10 owned and 12 used gives 2
    /// over the limit.
    /// </summary>
    [DataContract]
    public class AssetManagementLicenseProductDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// Licenses that the customer bought
        /// </summary>
        [DataMember]
        public int OwnLicenseCount { get; set; }
        /// <summary>
        /// Licenses which are set active to devices (Active licenses)
        /// </summary>
        [DataMember]
        public int UsedLicenseCount { get; set; }
        [DataMember]
        public int ContainerI3D { get; set; }
    }
}
