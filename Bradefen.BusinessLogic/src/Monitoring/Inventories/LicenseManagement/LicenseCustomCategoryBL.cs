using Bradefen.Data.Entities.Monitoring.Inventories.LicenseManagement;
using Bradefen.DAO;
using Bradefen.Interfaces.Monitoring.Inventories;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.Monitoring.Inventories.LicenseManagement;

/// <summary>
/// Stores the custom license categories under which the customers' license items are placed.
/// </summary>
public class LicenseCustomCategoryBL : BaseBL
{
    public LicenseCustomCategoryBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Stores a new category and returns it with its key.
    /// </summary>
    public Task<LicenseCustomerCategory> CreateCategory(LicenseCustomerCategory category)
    {
        return Session.GetGenericDAO<LicenseCustomerCategory>().Save(category);
    }

    /// <summary>
    /// Stores a new category or the changes of an existing one.
    /// </summary>
    public Task<LicenseCustomerCategory> SaveCategory(LicenseCustomerCategory category)
    {
        return Session.GetGenericDAO<LicenseCustomerCategory>().SaveOrUpdate(category);
    }

    /// <summary>
    /// A criterion of the filter that is not given restricts nothing; the name matches in part.
    /// </summary>
    public async Task<IList<LicenseCustomerCategory>> GetCustomLicenseCategories(LicenseCustomCategoryFilter filter)
    {
        var query = Session.GetGenericDAO<LicenseCustomerCategory>().Query();
        if (filter?.I3D != null) query = query.Where(c => c.I3D == filter.I3D.Value);
        if (!string.IsNullOrEmpty(filter?.Name)) query = query.Where(c => c.Name.Contains(filter.Name));
        if (filter?.IsActive != null) query = query.Where(c => c.IsActive == filter.IsActive.Value);
        return await query.ToListAsync();
    }
}
