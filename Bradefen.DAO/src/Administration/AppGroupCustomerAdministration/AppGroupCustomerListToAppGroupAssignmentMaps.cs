using Bradefen.Data.Entities.Administration.AppGroupCustomerAdministration;

namespace Bradefen.DAO.Mappings.Administration.AppGroupCustomerAdministration;

/// <summary>
/// A customer list assigned to a right group, as allowed or (IsBlacklist) denied customers. Names chosen here: table
/// AppGroupCustomerListToAppGroupAssignments, columns after the properties.
/// </summary>
public class AppGroupCustomerListToAppGroupAssignmentMaps : BaseMaps<AppGroupCustomerListToAppGroupAssignment>
{
    public AppGroupCustomerListToAppGroupAssignmentMaps()
    {
        Table("AppGroupCustomerListToAppGroupAssignments");
        Map(x => x.AppGroupI3D);
        Map(x => x.AppGroupCustomerListI3D);
        Map(x => x.IsBlacklist);
    }
}
