using Bradefen.Data.Entities.DocuBoard.PackageDeployment.DeploymentRules;
using Bradefen.Interfaces.DocuBoard.PackageDeployment.DeploymentRules;

namespace Bradefen.DAO.Mappings.DocuBoard.PackageDeployment.DeploymentRules;

/// <summary>
/// A package (or one version of it) assigned to a deployment rule. Names chosen here: table
/// PackageToDeploymentRuleAssignments, columns after the properties. The entity's properties are not virtual, so it
/// is not lazy.
/// </summary>
public class PackageToDeploymentRuleAssignmentMaps : BaseMaps<PackageToDeploymentRuleAssignment>
{
    public PackageToDeploymentRuleAssignmentMaps()
    {
        Table("PackageToDeploymentRuleAssignments");
        Not.LazyLoad();
        Map(x => x.RuleI3D);
        Map(x => x.PackageI3D);
        Map(x => x.VersionI3D).Nullable();
        Map(x => x.RuleCondition).CustomType<DeploymentRuleCondition>();
    }
}

/// <summary>
/// An organisational unit (a custom one or an AD one) assigned to a deployment rule. Names chosen here: table
/// OuToDeploymentRuleAssignments, columns after the properties. The entity's properties are not virtual, so it is not
/// lazy.
/// </summary>
public class OuToDeploymentRuleAssignmentMaps : BaseMaps<OuToDeploymentRuleAssignment>
{
    public OuToDeploymentRuleAssignmentMaps()
    {
        Table("OuToDeploymentRuleAssignments");
        Not.LazyLoad();
        Map(x => x.RuleI3D);
        Map(x => x.OuType).CustomType<DeploymentRuleOuType>();
        Map(x => x.CustomOuI3D).Nullable();
        Map(x => x.AdOuGuid).Nullable();
    }
}
