using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.PackageDeployment
{
    /// <summary>
    /// The filter for <see cref="IDeployableVersionCondition"/>.
    /// </summary>
    [DataContract]
    public class DeployableVersionConditionFilter
    {
        /// <summary>
        /// Gets or sets the I3Ds.
        /// </summary>
        [DataMember]
        public List<int> I3Ds { get; set; }

        /// <summary>
        /// Gets or sets the package version i3ds.
        /// </summary>
        [DataMember]
        public List<int> PackageVersionI3Ds { get; set; }

        /// <summary>
        /// Gets or sets the package step i3ds.
        /// </summary>
        [DataMember]
        public List<int> PackageStepI3Ds { get; set; }

        /// <summary>
        /// Gets or sets the architecture.
        /// </summary>
        [DataMember]
        public DeployableVersionArchitecture? Architecture { get; set; }
    }
}
