/*
 * Reads, deletes and saves the members assigned to local groups. Reading and deleting build their
 * condition with the same CreateFilterExpression, so a filter deletes exactly the rows it would
 * return. Saving maps the DTO to a new entity, hands it to SaveOrUpdate and maps the returned
 * entity back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.Nable.Assets.ActiveDirectory;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.ActiverDirectory;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ActiveDirectory;

/// <summary>
/// Members (users and groups) assigned to the local groups of devices, read and deleted by filter.
/// </summary>
public class AssetManagementLocalGroupAssignedWebServiceBL : BaseBL
{
    public AssetManagementLocalGroupAssignedWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<AssetManagementLocalGroupAssignedDTO>>> GetLocalGroupAssignmentsByFilter(LocalGroupAssignedFilter filter)
    {
        // A null filter is rejected before any query runs.
        Guard.NotNull(filter, nameof(filter));

        // With every list null or empty, the expression has no active condition and all
        // assignments are returned.
        var assignments = await Session.GetGenericDAO<AssetManagementLocalGroupAssigned>().GetList(CreateFilterExpression(filter));
        return Result<List<AssetManagementLocalGroupAssignedDTO>>.AsSuccess(
            ObjectMapper.Map<IList<AssetManagementLocalGroupAssigned>, List<AssetManagementLocalGroupAssignedDTO>>(assignments));
    }

    public async Task<Result> DeleteLocalGroupAssignmentsByFilter(LocalGroupAssignedFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));
        // Deleting needs a selection (by I3D or group); NotContainsI3Ds alone keeps only exceptions.
        if (filter.I3Ds is not { Count: > 0 } && filter.LocalGroupI3Ds is not { Count: > 0 })
        {
            // The error is returned without touching the database.
            return Result.AsError("No local group assignment selected to delete.");
        }

        // The filter selects the same rows as in reading, so I3Ds [1, 2] with NotContainsI3Ds [2]
        // deletes only row 1.
        await Session.GetGenericDAO<AssetManagementLocalGroupAssigned>().Delete(CreateFilterExpression(filter));
        return Result.AsSuccess();
    }

    public async Task<Result<AssetManagementLocalGroupAssignedDTO>> SaveOrUpdateLocalGroupAssigned(AssetManagementLocalGroupAssignedDTO dto)
    {
        // A null DTO gives an error instead of an empty save.
        if (dto == null)
        {
            return Result<AssetManagementLocalGroupAssignedDTO>.AsError("Nothing to save.");
        }

        // The entity is built wholly from the DTO, so every field the mapping covers is written;
        // insert or update is left to SaveOrUpdate.
        var saved = await Session.GetGenericDAO<AssetManagementLocalGroupAssigned>().SaveOrUpdate(
            ObjectMapper.Map<AssetManagementLocalGroupAssignedDTO, AssetManagementLocalGroupAssigned>(dto));
        // The result is mapped from the entity SaveOrUpdate returned, not from the input DTO.
        return Result<AssetManagementLocalGroupAssignedDTO>.AsSuccess(ObjectMapper.Map<AssetManagementLocalGroupAssigned, AssetManagementLocalGroupAssignedDTO>(saved));
    }

    /// <summary>
    /// A list that is null or empty becomes null, which turns its condition into true. Any lists
    /// that are set are combined with AND: the row must be in I3Ds, must not be in NotContainsI3Ds,
    /// and its group must be in LocalGroupI3Ds.
    /// </summary>
    private static Expression<Func<AssetManagementLocalGroupAssigned, bool>> CreateFilterExpression(LocalGroupAssignedFilter filter)
    {
        var i3Ds = filter.I3Ds is { Count: > 0 } ? filter.I3Ds.ToList() : null;
        var notI3Ds = filter.NotContainsI3Ds is { Count: > 0 } ? filter.NotContainsI3Ds.ToList() : null;
        var groupI3Ds = filter.LocalGroupI3Ds is { Count: > 0 } ? filter.LocalGroupI3Ds.ToList() : null;

        return a => (i3Ds == null || i3Ds.Contains(a.I3D))
                    && (notI3Ds == null || !notI3Ds.Contains(a.I3D))
                    && (groupI3Ds == null || groupI3Ds.Contains(a.LocalGroupI3D));
    }
}
