/*
 * Serializable filter for package tags that combines tag identifiers and a search text with a list
 * of package identifiers.
 */
namespace GarteRex.Interfaces.DeployablePackages
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class DeployablePackageTagFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public string SearchText { get; set; }

        [DataMember]
        public List<int> PackageI3Ds { get; set; }

    }
}
