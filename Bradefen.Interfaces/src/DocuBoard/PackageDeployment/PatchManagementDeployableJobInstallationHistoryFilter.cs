using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Common;

namespace Bradefen.Interfaces.DocuBoard.PackageDeployment
{
    /// <summary>
    /// Filter the deployable job installation history
    /// </summary>
    [DataContract]
    public class PatchManagementDeployableJobInstallationHistoryFilter
    {
        /// <summary>
        /// Gets or sets the deployable job installation history i3d.
        /// </summary>
        /// <value>
        /// The deployable job installation history i3d.
        /// </value>
        [DataMember]
        public IList<int> I3Ds { get; set; }

        /// <summary>
        /// Gets or sets the deployable job installation history status.
        /// </summary>
        /// <value>
        /// The deployable job installation history status.
        /// </value>
        [DataMember]
        public StatusType? Status { get; set; }

        /// <summary>
        /// Gets or sets the device i3ds.
        /// </summary>
        /// <value>
        /// The device i3ds.
        /// </value>
        [DataMember]
        public IList<int> DeviceI3Ds { get; set; }

        /// <summary>
        /// Gets or sets the job i3ds.
        /// </summary>
        /// <value>
        /// The job i3ds.
        /// </value>
        [DataMember]
        public IList<int> JobI3Ds { get; set; }

        /// <summary>Gets or sets the offset.</summary>
        /// <value>The offset.</value>
        [DataMember]
        public int? Offset { get; set; }

        /// <summary>Gets or sets the size.</summary>
        /// <value>The size.</value>
        [DataMember]
        public int? Size { get; set; }
    }
}
