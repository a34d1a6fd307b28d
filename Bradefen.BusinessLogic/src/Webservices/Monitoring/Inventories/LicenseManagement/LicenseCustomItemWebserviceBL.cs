/*
 * Adapts license custom item operations for the web service layer, forwarding the LoggedInUser
 * with every call to one LicenseCustomItemBL held for the lifetime of this object. Incoming
 * LicenseCustomItemDTO values are mapped to LicenseCustomItem entities, and entities coming back
 * are mapped to DTOs. Create and save turn an Error status into an error result carrying the
 * business message and otherwise map the returned data, while lock and force-unlock pass the
 * business result to FromResult and delete returns it unchanged.
 */
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.BusinessLogic.Monitoring.Inventories.LicenseManagement;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Inventories.LicenseManagement;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Inventories.LicenseManagement;
using AutoMapper;
using Bradefen.Interfaces.Monitoring.Inventories;
using Bradefen.Interfaces.BL;
using Bradefen.Core;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.Inventories.LicenseManagement;

public class LicenseCustomItemWebserviceBL : BaseBL
{
    /// <summary>
    /// Built once from Session in the constructor, so all calls on this instance share the same
    /// DAOSession.
    /// </summary>
    private readonly LicenseCustomItemBL _licenseCustomItemBL;

    public LicenseCustomItemWebserviceBL(DAOSession session) : base(session)
    {
        _licenseCustomItemBL = new LicenseCustomItemBL(Session);
    }

    public async Task<Result<LicenseCustomItemDTO>> CreateItem(LoggedInUser user, LicenseCustomItemDTO item)
    {
        LicenseCustomItem itemToCreate = ObjectMapper.Map<LicenseCustomItemDTO, LicenseCustomItem>(item, new LicenseCustomItem());
        var result = await _licenseCustomItemBL.CreateItem(user, itemToCreate);

        // Only ResultStatus.Error takes the error branch; any other status falls through and
        // result.Data is mapped and returned with AsSuccess.
        if (result.Status == ResultStatus.Error)
        {
            return Result<LicenseCustomItemDTO>.AsError(result.Message);
        }

        return Result<LicenseCustomItemDTO>.AsSuccess(ObjectMapper.Map<LicenseCustomItem, LicenseCustomItemDTO>(result.Data, new LicenseCustomItemDTO()));
    }

    public async Task<Result<LicenseCustomItemDTO>> SaveLicenseItem(LoggedInUser user, LicenseCustomItemDTO item)
    {
        LicenseCustomItem itemToSave = ObjectMapper.Map<LicenseCustomItemDTO, LicenseCustomItem>(item, new LicenseCustomItem());
        var result = await _licenseCustomItemBL.SaveItem(user, itemToSave);

        // Same handling as CreateItem: the business message is carried over on Error, and the
        // saved entity is mapped back otherwise.
        if (result.Status == ResultStatus.Error)
        {
            return Result<LicenseCustomItemDTO>.AsError(result.Message);
        }

        return Result<LicenseCustomItemDTO>.AsSuccess(ObjectMapper.Map<LicenseCustomItem, LicenseCustomItemDTO>(result.Data, new LicenseCustomItemDTO()));
    }

    public async Task<IList<LicenseCustomItemDTO>> GetCustomLicenseItems(LoggedInUser user, LicenseCustomItemFilter filter)
    {
        var licenseCustomItems =
            await _licenseCustomItemBL.GetCustomLicenseItems(user, filter);

        return ObjectMapper.Map<IList<LicenseCustomItem>,
            List<LicenseCustomItemDTO>>(licenseCustomItems, new List<LicenseCustomItemDTO>());
    }

    public async Task<Result> DeleteCustomLicenseItem(LoggedInUser user, LicenseCustomItemDTO item)
    {
        // item is checked by Guard.NotNull before mapping; this overload of Map creates the
        // destination entity itself instead of mapping onto a supplied instance.
        Guard.NotNull(item, nameof(item));
        LicenseCustomItem itemToDelete = ObjectMapper.Map<LicenseCustomItemDTO, LicenseCustomItem>(item);
        return await _licenseCustomItemBL.DeleteLicenseItem(user, itemToDelete);
    }

    public async Task<Result<LicenseCustomItemDTO>> LockLicenseCustomItem(LoggedInUser user,
        LicenseCustomItemDTO itemDTO)
    {
        LicenseCustomItem item =
            ObjectMapper.Map<LicenseCustomItemDTO, LicenseCustomItem>(itemDTO);
        var r = await _licenseCustomItemBL.LockLicenseCustomItem(user, item);
        // The business result goes through FromResult rather than the status check used in
        // CreateItem, so no DTO mapping of its data happens in this method.
        return Result<LicenseCustomItemDTO>.FromResult(r);
    }

    public async Task<Result<LicenseCustomItemDTO>> ForceUnlockCustomItem(LoggedInUser user,
        LicenseCustomItemDTO itemDTO)
    {
        LicenseCustomItem item =
            ObjectMapper.Map<LicenseCustomItemDTO, LicenseCustomItem>(itemDTO);
        // Mirrors LockLicenseCustomItem, differing only in the business method called.
        var r = await _licenseCustomItemBL.ForceUnlockCustomItem(user, item);
        return Result<LicenseCustomItemDTO>.FromResult(r);
    }
}
