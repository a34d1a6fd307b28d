using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.PackageDeployment
{
    /// <summary>
    /// Criteria for deployable jobs; a list that is null or empty matches all.
    /// </summary>
    [DataContract]
    public class DeployableJobFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        [DataMember]
        public List<int> PackageI3Ds { get; set; }
    }
}
