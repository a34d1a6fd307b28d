/*
 * Assigns a deployment rule to an OU of the kind given by OuType. CustomOuI3D and AdOuGuid are
 * both nullable, and nothing here enforces which one is set.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.DocuBoard.PackageDeployment.DeploymentRules;
using System;

namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment.DeploymentRules
{
    public class OuToDeploymentRuleAssignment : BaseEntity
    {
        public int RuleI3D { get; set; }

        public Bradefen.Interfaces.DocuBoard.PackageDeployment.DeploymentRules.DeploymentRuleOuType OuType { get; set; }

        public int? CustomOuI3D { get; set; }

        public Guid? AdOuGuid { get; set; }
    }
}
