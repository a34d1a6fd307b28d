using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Common;

namespace Bradefen.Interfaces.DocuBoard.PackageDeployment
{
    /// <summary>
    /// Filter the deployable job assigned device
    /// </summary>
    [DataContract]
    public class PatchManagementDeployableJobAssignedDeviceFilter
    {
        /// <summary>
        /// Gets or sets the deployable job assigned device i3ds.
        /// </summary>
        /// <value>
        /// The deployable job assigned device id.
        /// </value>
        [DataMember]
        public IList<int> I3Ds { get; set; }

        /// <summary>
        /// Gets or sets the device i3ds.
        /// </summary>
        /// <value>
        /// The device i3ds.
        /// </value>
        [DataMember]
        public IList<int> DeviceI3Ds { get; set; }

        /// <summary>
        /// Gets or sets the deployable job assigned device status.
        /// </summary>
        /// <value>
        /// The deployable job assigned device status.
        /// </value>
        [DataMember]
        public StatusType? Status { get; set; }

        /// <summary>
        /// Gets or sets the deployable running job i3ds.
        /// </summary>
        /// <value>
        /// The deployable running job i3ds.
        /// </value>
        [DataMember]
        public IList<int> DeployableRunningJobI3Ds { get; set; }
    }
}
