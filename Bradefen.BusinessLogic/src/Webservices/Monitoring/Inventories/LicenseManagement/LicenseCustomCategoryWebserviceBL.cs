/*
 * Bridges license custom category requests from the web service to LicenseCustomCategoryBL. Each
 * method builds a new LicenseCustomCategoryBL on the shared Session, maps the
 * LicenseCustomerCategoryDTO onto a new LicenseCustomerCategory entity, awaits the business call,
 * and maps the returned entity onto a new DTO. No null checks or result wrapping happen here, so
 * any exception from mapping or from the business layer reaches the caller directly.
 */
using AutoMapper;
using Bradefen.Data.Entities.Monitoring.Inventories.LicenseManagement;
using Bradefen.DAO;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Inventories.LicenseManagement;
using Bradefen.Interfaces.Monitoring.Inventories;
using Bradefen.BusinessLogic.Monitoring.Inventories.LicenseManagement;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.Inventories.LicenseManagement;

public class LicenseCustomCategoryWebserviceBL : BaseBL
{
    public LicenseCustomCategoryWebserviceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Differs from SaveLicenseCategory only in calling CreateCategory instead of SaveCategory; the
    /// returned DTO is built from the entity the business layer hands back, not from the input.
    /// </summary>
    public async Task<LicenseCustomerCategoryDTO> CreateCategory(LicenseCustomerCategoryDTO category)
    {
        LicenseCustomCategoryBL licenseCustomCategoryBL = new LicenseCustomCategoryBL(Session);
        LicenseCustomerCategory categoryToCreate =
            ObjectMapper.Map<LicenseCustomerCategoryDTO, LicenseCustomerCategory>(category,
                new LicenseCustomerCategory());
        var createdCategory = await licenseCustomCategoryBL.CreateCategory(categoryToCreate);
        return ObjectMapper.Map<LicenseCustomerCategory, LicenseCustomerCategoryDTO>(createdCategory,
            new LicenseCustomerCategoryDTO());
    }

    public async Task<LicenseCustomerCategoryDTO> SaveLicenseCategory(LicenseCustomerCategoryDTO category)
    {
        LicenseCustomCategoryBL licenseCustomCategoryBL = new LicenseCustomCategoryBL(Session);
        LicenseCustomerCategory categoryToCreate =
            ObjectMapper.Map<LicenseCustomerCategoryDTO, LicenseCustomerCategory>(category,
                new LicenseCustomerCategory());
        var createdCategory = await licenseCustomCategoryBL.SaveCategory(categoryToCreate);
        return ObjectMapper.Map<LicenseCustomerCategory, LicenseCustomerCategoryDTO>(createdCategory,
            new LicenseCustomerCategoryDTO());
    }

    public async Task<IList<LicenseCustomerCategoryDTO>> GetCustomLicenseCategories(LicenseCustomCategoryFilter filter)
    {
        LicenseCustomCategoryBL licenseCustomCategoryBL = new LicenseCustomCategoryBL(Session);
        var categories =
            await licenseCustomCategoryBL.GetCustomLicenseCategories(filter);
        
        // The filter is passed through untouched, and the IList of entities is mapped into a new
        // List of DTOs, so an empty result yields an empty list.
        return ObjectMapper.Map<IList<LicenseCustomerCategory>, List<LicenseCustomerCategoryDTO>>(categories,
            new List<LicenseCustomerCategoryDTO>());
    }
}
