using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.DocuBoard
{
    /// <summary>
    /// Criteria for stored package versions; a list that is null or empty matches all.
    /// </summary>
    [DataContract]
    public class DeployablePackageVersionFilter
    {
        [DataMember]
        public IList<int> I3Ds { get; set; }

        [DataMember]
        public IList<int> PackageI3Ds { get; set; }

        [DataMember]
        public IList<int?> PackageVersionPortalI3Ds { get; set; }
    }
}
