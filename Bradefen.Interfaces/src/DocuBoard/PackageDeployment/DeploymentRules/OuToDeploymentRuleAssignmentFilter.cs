using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.PackageDeployment.DeploymentRules
{
    /// <summary>
    /// Filter for <see cref="IOuToDeploymentRuleAssignment"/>.
    /// </summary>
    [DataContract]
    public class OuToDeploymentRuleAssignmentFilter
    {
        /// <summary>
        /// Gets or sets the assignment i3ds.
        /// </summary>
        [DataMember]
        public List<int> AssignmentI3Ds { get; set; }

        /// <summary>
        /// Gets or sets the rule i3ds.
        /// </summary>
        [DataMember]
        public List<int> RuleI3Ds { get; set; }
    }
}
