using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard
{
    /// <summary>
    /// A package with one of its versions; contract of the entity DeployablePackageOverview.
    /// </summary>
    [DataContract]
    public class DeployablePackageOverviewDTO : BaseDTO
    {
        [DataMember]
        public string PackageName { get; set; }

        [DataMember]
        public string Vendor { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int PackageVersionI3D { get; set; }

        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public string PackageDisplayName { get; set; }
    }
}
