using Bradefen.Data.Entities.Administration.AppGroupCustomerAdministration;

namespace Bradefen.DAO.Mappings.Administration.AppGroupCustomerAdministration;

/// <summary>
/// A customer on a customer list. Names chosen here: table AppGroupCustomerAssignments, columns after the properties.
/// </summary>
public class AppGroupCustomerAssignmentMaps : BaseMaps<AppGroupCustomerAssignment>
{
    public AppGroupCustomerAssignmentMaps()
    {
        Table("AppGroupCustomerAssignments");
        Map(x => x.AppGroupListI3D);
        Map(x => x.CustomerI3D);
    }
}
