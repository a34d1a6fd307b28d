using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.PackageDeployment
{
    /// <summary>
    ///     Filter the deployment installation history
    /// </summary>
    [DataContract]
    public class DeploymentInstallationHistoryFilter
    {
        /// <summary>
        ///     Gets or sets the begin time.
        /// </summary>
        /// <value>
        ///     The begin date.
        /// </value>
        [DataMember]
        public DateTime? BeginDate
        {
            // Both bounds are nullable, so either or both may be left unset.
            get;
            set;
        }

        /// <summary>
        ///     Gets or sets the end time.
        /// </summary>
        /// <value>
        ///     The end date.
        /// </value>
        [DataMember]
        public DateTime? EndDate
        {
            // EndDate is not checked against BeginDate here, so an inverted range can be
            // constructed.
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
            // The id lists are reference types and are null when a request omits them.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the installed by employee i3ds.
        /// </summary>
        /// <value>
        /// The installed by employee i3ds.
        /// </value>
        [DataMember]
        public List<int> InstalledByEmployeeI3Ds
        {
            // Like the other id lists, this one is null unless a caller sends it.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the installation kind.
        /// </summary>
        /// <value>
        /// The installation kind.
        /// </value>
        [DataMember]
        public DeploymentInstallationHistoryKind? InstallationKind
        {
            // A nullable enum, so the installation kind may be omitted.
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
        public List<int> CustomerI3Ds
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the version portal i3ds.
        /// </summary>
        /// <value>
        /// The version portal i3ds.
        /// </value>
        [DataMember]
        public List<int> VersionPortalI3Ds
        {
            get;
            set;
        }
    }
}
