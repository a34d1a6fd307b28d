/*
 * Filters WinGet package versions either by their own keys or by the keys of their parent
 * packages.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinGet
{
    public class WinGetPackageVersionFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> PackageI3Ds { get; set; }
    }
}
