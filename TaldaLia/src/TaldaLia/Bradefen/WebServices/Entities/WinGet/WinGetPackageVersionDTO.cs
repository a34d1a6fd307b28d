/*
 * Serializable version record for a WinGet package, derived from BaseDTO and linked to its parent
 * package through PackageI3D.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinGet
{
    [DataContract]
    public class WinGetPackageVersionDTO : BaseDTO
    {
        [DataMember]
        public int PackageI3D { get; set; }

        [DataMember]
        public string Version { get; set; }
    }
}
