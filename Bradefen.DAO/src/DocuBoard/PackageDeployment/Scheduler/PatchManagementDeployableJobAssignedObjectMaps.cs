using Bradefen.Common;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler;

namespace Bradefen.DAO.Mappings.DocuBoard.PackageDeployment.Scheduler;

/// <summary>
/// An object (customer, site, device, ...) a patch management job is assigned to: table
/// PatchManagementDeployableJobAssignedObject (statement CreateTablePatchManagementDeployableJobAssignedObject); the columns
/// carry the names of the properties.
/// </summary>
public class PatchManagementDeployableJobAssignedObjectMaps : BaseMaps<PatchManagementDeployableJobAssignedObject>
{
    public PatchManagementDeployableJobAssignedObjectMaps()
    {
        Table("PatchManagementDeployableJobAssignedObject");
        Map(x => x.ObjectType).CustomType<DeployableJobAssignedObjectType>();
        Map(x => x.ObjectI3D);
        Map(x => x.JobI3D);
    }
}
