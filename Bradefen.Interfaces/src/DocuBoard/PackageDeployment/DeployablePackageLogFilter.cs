using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.PackageDeployment
{
    /// <summary>
    /// Criteria for deployable package logs; a list that is null or empty matches all.
    /// </summary>
    [DataContract]
    public class DeployablePackageLogFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> DeployableJobI3Ds { get; set; }
    }
}
