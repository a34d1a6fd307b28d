/*
 * Filters installation queries by customer, install package, architecture, package name or package
 * id, and every criterion is optional.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus.Bitdefender
{
    [DataContract]
    public class BitdefenderInstallationFilter
    {
        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public int? InstallPackageI3D { get; set; }

        /// <summary>
        /// A nullable int rather than an enum, so this type itself does not limit which values are
        /// allowed.
        /// </summary>
        [DataMember]
        public int? Architecture { get; set; }

        [DataMember(IsRequired = false)]
        public string PackageName { get; set; }

        [DataMember(IsRequired = false)]
        public string PackageId { get; set; }
    }
}
