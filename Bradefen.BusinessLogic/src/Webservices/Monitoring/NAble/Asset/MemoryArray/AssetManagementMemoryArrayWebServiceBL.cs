/*
 * Saves, reads and deletes the memory arrays attached to motherboards, mapping between entities
 * and DTOs with ObjectMapper. Reading and deleting share CreateFilterExpression. Each filter list
 * that is set narrows the match, and device keys reach their arrays through the motherboards of
 * those devices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.MemoryArray;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.MemoryArray;
using TaldaLia.Bradefen.WebServices.Messages;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.MemoryArray;

/// <summary>
/// Physical memory arrays of device motherboards, read, saved and deleted as DTOs.
/// </summary>
public class AssetManagementMemoryArrayWebServiceBL : BaseBL
{
    public AssetManagementMemoryArrayWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Saves each array on its own; the result names, per array, whether it was saved.
    /// </summary>
    public async Task<Result<List<ResultDTO<AssetManagementMemoryArrayDTO>>>> SaveAssetManagementMemoryArrays(List<AssetManagementMemoryArrayDTO> memoryArrays)
    {
        Guard.NotNullOrEmpty(memoryArrays, nameof(memoryArrays));

        var results = new List<ResultDTO<AssetManagementMemoryArrayDTO>>();
        foreach (var memoryArray in memoryArrays)
        {
            // An array without a positive motherboard key is reported as an error in its own entry
            // and skipped while the others are still saved, so the result has one entry per input,
            // in input order.
            if (memoryArray.MotherboardI3D <= 0)
            {
                results.Add(new ResultDTO<AssetManagementMemoryArrayDTO>(memoryArray, ResultStatus.Error, "The memory array has no motherboard."));
                continue;
            }

            var saved = await Session.GetGenericDAO<AssetManagementMemoryArray>()
                .SaveOrUpdate(ObjectMapper.Map<AssetManagementMemoryArrayDTO, AssetManagementMemoryArray>(memoryArray));
            // The entry holds the array mapped back from the saved entity rather than the input
            // DTO.
            results.Add(new ResultDTO<AssetManagementMemoryArrayDTO>(ObjectMapper.Map<AssetManagementMemoryArray, AssetManagementMemoryArrayDTO>(saved)));
        }

        // A single failed array turns the whole result into a warning; the list still carries the
        // arrays that were saved.
        return results.Any(r => r.Status != ResultStatus.Success)
            ? Result<List<ResultDTO<AssetManagementMemoryArrayDTO>>>.AsWarning(results, "Not every memory array was saved.")
            : Result<List<ResultDTO<AssetManagementMemoryArrayDTO>>>.AsSuccess(results);
    }

    public async Task<Result<List<AssetManagementMemoryArrayDTO>>> GetAssetManagementMemoryArraysByFilter(AssetManagementMemoryArrayFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        var memoryArrays = await Session.GetGenericDAO<AssetManagementMemoryArray>().GetList(CreateFilterExpression(filter));
        return Result<List<AssetManagementMemoryArrayDTO>>.AsSuccess(
            ObjectMapper.Map<IList<AssetManagementMemoryArray>, List<AssetManagementMemoryArrayDTO>>(memoryArrays));
    }

    public async Task<Result> DeleteAssetManagementMemoryArrayByFilter(AssetManagementMemoryArrayFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));
        // At least one non-empty list is required, because with none set the expression restricts
        // nothing and every array would match.
        if (filter.I3Ds is not { Count: > 0 } && filter.MotherboardI3Ds is not { Count: > 0 } && filter.DeviceI3Ds is not { Count: > 0 })
        {
            return Result.AsError("No memory array selected to delete.");
        }

        await Session.GetGenericDAO<AssetManagementMemoryArray>().Delete(CreateFilterExpression(filter));
        return Result.AsSuccess();
    }

    private Expression<Func<AssetManagementMemoryArray, bool>> CreateFilterExpression(AssetManagementMemoryArrayFilter filter)
    {
        // Empty lists become null so that they count as not set, the same as a missing list.
        var i3Ds = filter.I3Ds is { Count: > 0 } ? filter.I3Ds.ToList() : null;
        var motherboardI3Ds = filter.MotherboardI3Ds is { Count: > 0 } ? filter.MotherboardI3Ds.ToList() : null;
        var deviceI3Ds = filter.DeviceI3Ds is { Count: > 0 } ? filter.DeviceI3Ds.ToList() : null;
        // A device reaches its memory arrays through its motherboards.
        var deviceMotherboards = Session.Query<AssetManagementMotherboard>()
            .Where(m => deviceI3Ds != null && deviceI3Ds.Contains(m.DeviceI3D)).Select(m => m.I3D);

        // Without device keys the third condition holds through its first part. Example: device 5
        // with motherboards 11 and 12 matches every array on motherboard 11 or 12, narrowed
        // further by any key or motherboard list.
        return a => (i3Ds == null || i3Ds.Contains(a.I3D))
                    && (motherboardI3Ds == null || motherboardI3Ds.Contains(a.MotherboardI3D))
                    && (deviceI3Ds == null || deviceMotherboards.Contains(a.MotherboardI3D));
    }
}
