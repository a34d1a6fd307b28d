/*
 * Serializable query filter for WinGet packages, made of lists of keys and text values to match
 * plus optional paging and availability criteria.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinGet
{
    [DataContract]
    public class WinGetPackageFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<string> PackageIDs { get; set; }

        [DataMember]
        public List<string> PackageName { get; set; }

        [DataMember]
        public List<string> Publisher { get; set; }

        [DataMember]
        public List<string> Description { get; set; }

        /// <summary>
        /// PageSize and Offset are nullable, so a filter can leave paging unset.
        /// </summary>
        [DataMember]
        public int? PageSize { get; set; }

        [DataMember]
        public int? Offset { get; set; }

        /// <summary>
        /// Null leaves availability unset, which is distinct from true or false.
        /// </summary>
        [DataMember]
        public bool? Available { get; set; }
    }
}
