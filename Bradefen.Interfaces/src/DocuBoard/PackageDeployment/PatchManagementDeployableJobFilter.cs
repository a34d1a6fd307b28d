using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Common;

namespace Bradefen.Interfaces.DocuBoard.PackageDeployment
{
    /// <summary>
    ///     Filter the deploy able jobs
    /// </summary>
    [DataContract]
    public class PatchManagementDeployableJobFilter
    {
        /// <summary>
        ///     Gets or sets the deploy able job i3ds.
        /// </summary>
        /// <value>
        ///     Gets or sets the deploy able job i3ds.
        ///     The deployable job id.
        /// </value>
        [DataMember]
        public IList<int> I3Ds
        {
            // Every member is a DataMember. The reference-typed members are null after
            // deserialisation when a request omits them.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the customer i3ds.
        /// </summary>
        /// <value>
        /// The customer i3ds.
        /// </value>
        [DataMember]
        public IList<int> CustomerI3Ds
        {
            get;
            set;
        }

        /// <summary>
        ///     Gets or sets the status.
        /// </summary>
        /// <value>
        ///     The status.
        /// </value>
        [DataMember]
        public StatusType? Status
        {
            // A nullable StatusType, so a request may leave the status unset.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [only running jobs].
        /// </summary>
        /// <value>
        /// <c>true</c> if [only running jobs]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool OnlyRunningJobs
        {
            // OnlyRunningJobs and OnlyTemplateJobs are plain bools with only two states, both
            // false unless set. They cannot be left null like the flags below.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [only template jobs].
        /// </summary>
        /// <value>
        /// <c>true</c> if [only template jobs]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool OnlyTemplateJobs
        {
            get;
            set;
        }

        /// <summary>Gets or sets a value indicating whether [which service connector i3d is null].</summary>
        /// <value>
        /// <c>true</c> if [which service connector i3d is null]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool? WhichServiceConnectorI3DIsNull
        {
            // A nullable bool with three states: null, true and false. JobFinished,
            // InstallOnExternalDevices, OnStartup and AvailableThroughSoftwareKiosk behave the
            // same way.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [job finished].
        /// </summary>
        /// <value>
        /// <c>true</c> if [job finished]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool? JobFinished
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [install on external devices].
        /// </summary>
        /// <value>
        /// <c>true</c> if [install on external devices]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool? InstallOnExternalDevices
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [on startup].
        /// </summary>
        /// <value>
        /// <c>true</c> if [on startup]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool? OnStartup
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [available through software kiosk].
        /// </summary>
        /// <value>
        /// <c>true</c> if [available through software kiosk]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool? AvailableThroughSoftwareKiosk
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the device i3ds.
        /// </summary>
        /// <value>
        /// The device i3ds.
        /// </value>
        [DataMember]
        public List<int> DeviceI3Ds
        {
            // DeviceI3Ds is a List, while I3Ds and CustomerI3Ds are IList; the serializer accepts
            // both shapes.
            get;
            set;
        }

        [DataMember]
        public DeployableJobInstallationTyp? InstallationType { get; set; }

    }
}
