using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Common;

namespace Bradefen.Interfaces.DocuBoard.PackageDeployment
{
    /// <summary>
    ///     Filter the deployable job assigned packages
    /// </summary>
    [DataContract]
    public class PatchManagementDeployableJobAssignedPackagesFilter
    {
        /// <summary>Gets or sets the deployable job assigned packages i3ds.</summary>
        /// <value>The deployable job assigned packages i3ds.</value>
        [DataMember]
        public IList<int> I3Ds
        {
            // This is declared as IList, where several neighbouring filters use List;
            // DataContractSerializer handles both.
            get;
            set;
        }

        /// <summary>
        ///     Gets or sets the deployable job assigned packages status.
        /// </summary>
        /// <value>
        ///     The deployable job assigned packages status.
        /// </value>
        [DataMember]
        public StatusType? Status
        {
            // A nullable StatusType, so the status may stay unset.
            get;
            set;
        }

        /// <summary>Gets or sets the deployable job i3ds.</summary>
        /// <value>The deployable job i3ds.</value>
        [DataMember]
        public IList<int> DeployableJobI3Ds
        {
            get;
            set;
        }

        /// <summary>Determines whether [overwrite with latest package version].</summary>
        /// <value>
        ///     <c>true</c> if [overwrite with latest package version]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool OverwriteWithLatestPackageVersion
        {
            // A plain bool, false unless a caller sets it; unlike Status, it can never be null.
            get;
            set;
        }
    }
}
