using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.DocuBoard
{
    /// <summary>
    /// Criteria for the package overview; a member that is null or empty matches all.
    /// </summary>
    [DataContract]
    public class DeployablePackageOverviewFilter
    {
        [DataMember]
        public IList<int> I3Ds { get; set; }

        [DataMember]
        public IList<int> PackageVersionI3Ds { get; set; }

        [DataMember]
        public string PackageName { get; set; }

        [DataMember]
        public string Vendor { get; set; }
    }
}
