/*
 * Links a deployable package and one of its versions to a CVE number. The package and version ids
 * are required ints, while their portal counterparts are nullable.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices
{
    [DataContract]
    public class DeployablePackageToCveNumberDTO : BaseDTO
    {
        [DataMember]
        public string CveNumber { get; set; }

        [DataMember]
        public int PackageI3D { get; set; }

        [DataMember]
        public int? PackagePortalI3D { get; set; }

        [DataMember]
        public int VersionI3D { get; set; }

        [DataMember]
        public int? VersionPortalI3D { get; set; }
    }
}
