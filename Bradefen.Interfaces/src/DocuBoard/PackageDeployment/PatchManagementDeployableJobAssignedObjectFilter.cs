using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Common;

namespace Bradefen.Interfaces.DocuBoard.PackageDeployment
{
    /// <summary>
    /// Filter of the <see cref="IPatchManagementDeployableJobAssignedObject"/>.
    /// </summary>
    [DataContract]
    public class PatchManagementDeployableJobAssignedObjectFilter
    {
        /// <summary>
        /// Gets or sets the i3ds.
        /// </summary>
        [DataMember]
        public List<int> I3Ds { get; set; }

        /// <summary>
        /// Gets or sets the job i3ds.
        /// </summary>
        [DataMember]
        public List<int> JobI3Ds { get; set; }

        /// <summary>
        /// Gets or sets the object i3ds.
        /// </summary>
        [DataMember]
        public List<int> ObjectI3Ds { get; set; }

        /// <summary>
        /// Gets or sets the object type.
        /// </summary>
        [DataMember]
        public DeployableJobAssignedObjectType? ObjectType { get; set; }
    }
}
