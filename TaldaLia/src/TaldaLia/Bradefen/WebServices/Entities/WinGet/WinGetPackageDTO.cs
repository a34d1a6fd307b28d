/*
 * Serializable description of one WinGet package, derived from BaseDTO. It holds the package's
 * text metadata, an availability flag and a nested list of its versions.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinGet
{
    [DataContract]
    public class WinGetPackageDTO : BaseDTO
    {
        [DataMember]
        public string PackageID { get; set; }

        [DataMember]
        public string PackageName { get; set; }

        [DataMember]
        public string Publisher { get; set; }

        [DataMember]
        public string Author { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool Available { get; set; }

        /// <summary>
        /// Each version points back to its package through PackageI3D.
        /// </summary>
        [DataMember]
        public List<WinGetPackageVersionDTO> Versions { get; set; }
    }
}
