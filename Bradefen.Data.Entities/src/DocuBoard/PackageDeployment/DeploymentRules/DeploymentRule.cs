/*
 * A named deployment rule for a customer. It has server and workstation flags, a rule type, an
 * every-software flag, a SortOrder and a template flag.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.DocuBoard.PackageDeployment.DeploymentRules;

namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment.DeploymentRules
{
    public class DeploymentRule : BaseEntity
    {
        public virtual int CustomerI3D { get; set; }

        public virtual string Name { get; set; }

        /// <summary>
        /// ForServers and ForWorkstations are separate flags, so both, either or neither can be
        /// true.
        /// </summary>
        public virtual bool ForServers { get; set; }

        public virtual bool ForWorkstations { get; set; }

        public virtual Bradefen.Interfaces.DocuBoard.PackageDeployment.DeploymentRules.DeploymentRuleType RuleType { get; set; }

        public virtual bool EverySoftware { get; set; }

        public virtual int SortOrder { get; set; }

        public virtual bool IsTemplate { get; set; }
    }
}
