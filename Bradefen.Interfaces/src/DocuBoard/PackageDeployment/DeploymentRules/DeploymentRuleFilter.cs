using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.PackageDeployment.DeploymentRules
{
    /// <summary>
    ///     Filter the deployment rules
    /// </summary>
    [DataContract]
    public class DeploymentRuleFilter
    {
        /// <summary>Gets or sets the rule i3ds.</summary>
        /// <value>The rule i3ds.</value>
        [DataMember]
        public List<int> RuleI3Ds
        {
            // Both id lists are null when a request does not send them.
            get;
            set;
        }

        /// <summary>Gets or sets the customer i3ds.</summary>
        /// <value>The customer i3ds.</value>
        [DataMember]
        public List<int> CustomerI3Ds
        {
            get;
            set;
        }

        /// <summary>Determines wether this rule is a template or not.</summary>
        /// <value>The status</value>
        [DataMember]
        public bool? IsTemplate
        {
            // A nullable bool, so null, true and false are three distinct values a caller can
            // send.
            get;
            set;
        }
    }
}
