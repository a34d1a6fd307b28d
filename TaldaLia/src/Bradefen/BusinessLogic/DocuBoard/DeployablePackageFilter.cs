/*
 * Data contract for finding deployable packages by search text, name, a single key or a key list,
 * version, tags and portals, with flags for hidden packages and for loading version lists.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.DocuBoard
{
    [DataContract]
    public class DeployablePackageFilter
    {
        [DataMember]
        public string SearchText { get; set; }

        [DataMember]
        public string PackageName { get; set; }

        [DataMember]
        public int? I3D { get; set; }
        
        [DataMember]
        public IList<int> PackageI3Ds { get; set; }

        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public IList<string> Tags { get; set; }

        [DataMember]
        public bool LoadVersionList { get; set; }

        [DataMember]
        public bool WithHidden { get; set; }
        /// <summary>
        /// Holds nullable portal keys, so a null entry can stand in the list next to real keys.
        /// </summary>
        [DataMember]
        public IList<int?> PortalI3Ds { get; set; }
        [DataMember]
        public bool? IxretoelriRaPackages { get; set; }
    }
}
