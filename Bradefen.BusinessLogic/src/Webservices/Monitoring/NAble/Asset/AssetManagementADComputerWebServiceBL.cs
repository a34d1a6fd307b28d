/*
 * Serves Active Directory computers by mapping between DTOs and entities around one
 * AssetManagementADComputerBL, which does the querying, saving and deleting on the same session.
 * Reads pass the filter values or ids on and map the entity lists that come back into DTO lists.
 * Before saving a computer that has no id, the code looks for a stored one with the same object
 * GUID and organizational unit, so that a match is updated instead of added.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Monitoring.NAble.Asset;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// Active Directory computers of the customers for remote clients and the inventory commit:
/// maps DTOs to entities and works through <see cref="AssetManagementADComputerBL"/>.
/// </summary>
public class AssetManagementADComputerWebServiceBL : BaseBL
{
    /// <summary>
    /// Created once in the constructor and used by every method, so all work runs in the session
    /// that was passed in.
    /// </summary>
    private readonly AssetManagementADComputerBL _computerBL;

    public AssetManagementADComputerWebServiceBL(DAOSession session) : base(session)
    {
        _computerBL = new AssetManagementADComputerBL(session);
    }

    public async Task<AssetManagementADChildResponseDTO> GetAssetManagementADComputerByFilter(AssetManagementADChildFilter filter)
    {
        // A null filter is passed to Guard.NotNull instead of being replaced by an empty one, as
        // the generic item handlers do.
        Guard.NotNull(filter, nameof(filter));

        var (computers, countOfRecords) = await _computerBL.GetAssetManagementADComputerByFilter(filter.I3D, filter.CustomerI3D,
            filter.CustomerSiteI3D, filter.OrganizationalUnitI3D, filter.Objectguid, filter.IsPaging, filter.Page, filter.EntriesPerPage,
            filter.SortDescending);

        // Page and page size echo the filter; TotalRecords is the count the BL returned.
        return new AssetManagementADChildResponseDTO
        {
            TotalRecords = countOfRecords,
            CurrentPage = filter.Page,
            EntriesPerPage = filter.EntriesPerPage,
            Computers = ObjectMapper.Map<IList<AssetManagementADComputer>, List<AssetManagementADComputerDTO>>(computers),
        };
    }

    public async Task<List<AssetManagementADComputerDTO>> GetAllAssetManagementADComputers()
    {
        return ObjectMapper.Map<IList<AssetManagementADComputer>, List<AssetManagementADComputerDTO>>(await _computerBL.GetAllAssetManagementADComputers());
    }

    public async Task<List<AssetManagementADComputerDTO>> GetAllAssetManagementADComputerByCustomer(int customerI3D)
    {
        return ObjectMapper.Map<IList<AssetManagementADComputer>, List<AssetManagementADComputerDTO>>(
            await _computerBL.GetAllAssetManagementADComputerByCustomer(customerI3D));
    }

    public async Task<List<AssetManagementADComputerDTO>> GetAllAssetManagementADComputerByCustomerObjectGuid(int customerI3D, string objectGuid)
    {
        return ObjectMapper.Map<IList<AssetManagementADComputer>, List<AssetManagementADComputerDTO>>(
            await _computerBL.GetAllAssetManagementADComputerByCustomerObjectGuid(customerI3D, objectGuid));
    }

    /// <summary>
    /// Saves a computer. A computer sent without I3D (as an inventory scan sends it) updates the
    /// stored computer with the same object GUID in the same organizational unit, if there is one.
    /// </summary>
    public async Task<Result<AssetManagementADComputerDTO>> SaveAssetManagementADComputer(AssetManagementADComputerDTO computer)
    {
        Guard.NotNull(computer, nameof(computer));

        var entity = ObjectMapper.Map<AssetManagementADComputerDTO, AssetManagementADComputer>(computer);
        // Only a computer without a stored id (0 or less) and with an object GUID is matched
        // against stored ones; any other computer is saved as mapped.
        if (entity.I3D <= 0 && !string.IsNullOrEmpty(entity.Objectguid))
        {
            var existing = await _computerBL.GetAssetManagementADComputerByObjectGuid(entity.Objectguid, entity.OrganizationalUnitI3D);
            if (existing != null)
            {
                // The DTO is mapped onto the stored entity and its id is set back, so the save
                // updates that row whatever the mapping wrote into I3D. Example: a DTO with I3D 0
                // that matches stored computer 42 is saved as 42.
                entity = ObjectMapper.Map(computer, existing);
                entity.I3D = existing.I3D;
            }
        }

        var saved = await _computerBL.SaveAssetManagementADComputer(entity, true);
        // A null result from the BL is reported as this error Result, not thrown.
        if (saved == null)
        {
            return Result<AssetManagementADComputerDTO>.AsError("An Active Directory computer needs a name and a customer.");
        }

        return Result<AssetManagementADComputerDTO>.AsSuccess(ObjectMapper.Map<AssetManagementADComputer, AssetManagementADComputerDTO>(saved));
    }

    /// <summary>
    /// Deletion is left wholly to the BL, and its Result is passed on unchanged.
    /// </summary>
    public Task<Result> DeleteAssetManagementADComputerById(int computerI3D)
    {
        return _computerBL.DeleteAssetManagementADComputerById(computerI3D);
    }

    public Task<Result> DeleteAssetManagementADComputerFromCustomer(int customerI3D)
    {
        return _computerBL.DeleteAssetManagementADComputerFromCustomer(customerI3D);
    }
}
