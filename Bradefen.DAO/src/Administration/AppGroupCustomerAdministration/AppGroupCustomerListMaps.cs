using Bradefen.Data.Entities.Administration.AppGroupCustomerAdministration;

namespace Bradefen.DAO.Mappings.Administration.AppGroupCustomerAdministration;

/// <summary>
/// A named list of customers that right groups are allowed or denied. Names chosen here (no script names them): table
/// AppGroupCustomerLists, columns after the properties.
/// </summary>
public class AppGroupCustomerListMaps : BaseMaps<AppGroupCustomerList>
{
    public AppGroupCustomerListMaps()
    {
        Table("AppGroupCustomerLists");
        Map(x => x.Name);
    }
}
