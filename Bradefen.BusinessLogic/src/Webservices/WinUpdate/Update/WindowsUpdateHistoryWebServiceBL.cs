using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.Data.Entities.WinUpdate;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate.Update;

/// <summary>
/// The history of Windows update executions on the devices, read by filter, saved, marked as installed and hidden
/// as DTOs.
/// </summary>
public class WindowsUpdateHistoryWebServiceBL : BaseBL
{
    public WindowsUpdateHistoryWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Each value of the filter that is set must match; the time range includes both ends.
    /// </summary>
    public async Task<List<WindowsUpdateHistoryDTO>> GetWindowsUpdateHistoriesByFilter(WindowsUpdateHistoryFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // A list criterion is added only when set: NHibernate can't translate Contains on a null list.
        var where = PredicateBuilder.True<WindowsUpdateHistory>();
        if (filter.I3Ds != null) where = where.And(x => filter.I3Ds.Contains(x.I3D));
        if (filter.DeviceI3Ds != null) where = where.And(x => filter.DeviceI3Ds.Contains(x.DeviceI3D));
        if (filter.UpdateIds != null) where = where.And(x => filter.UpdateIds.Contains(x.UpdateID));
        var histories = await Session.GetGenericDAO<WindowsUpdateHistory>().GetList(where.And(x =>
            (filter.FromDateTime == null || x.ExecutionTime >= filter.FromDateTime)
            && (filter.ToDateTime == null || x.ExecutionTime <= filter.ToDateTime)
            && (filter.IsSuccess == null || x.IsSuccess == filter.IsSuccess)
            && (filter.IsHidden == null || x.IsHidden == filter.IsHidden)));
        return ObjectMapper.Map<IList<WindowsUpdateHistory>, List<WindowsUpdateHistoryDTO>>(histories);
    }

    public async Task<List<WindowsUpdateHistoryDTO>> SaveOrUpdateWindowsUpdateHistories(List<WindowsUpdateHistoryDTO> histories)
    {
        Guard.NotNull(histories, nameof(histories));

        return await Save(ObjectMapper.Map<List<WindowsUpdateHistoryDTO>, List<WindowsUpdateHistory>>(histories));
    }

    /// <summary>
    /// The stored entries of the given histories are marked as successful executions.
    /// </summary>
    public async Task<Result> MarkHistoryUpdateAsInstalled(List<WindowsUpdateHistoryDTO> histories)
    {
        Guard.NotNull(histories, nameof(histories));

        var i3ds = histories.Select(h => h.I3D).ToList();
        var stored = await Session.GetGenericDAO<WindowsUpdateHistory>().GetList(x => i3ds.Contains(x.I3D));
        foreach (var history in stored)
        {
            history.IsSuccess = true;
        }

        await Save(stored);
        return Result.AsSuccess();
    }

    public async Task<List<WindowsUpdateHistoryDTO>> SetWindowsUpdateHistoriesToHidden(List<long> historyI3Ds)
    {
        Guard.NotNull(historyI3Ds, nameof(historyI3Ds));

        var stored = await Session.GetGenericDAO<WindowsUpdateHistory>().GetList(x => historyI3Ds.Contains(x.I3D));
        foreach (var history in stored)
        {
            history.IsHidden = true;
        }

        return await Save(stored);
    }

    private async Task<List<WindowsUpdateHistoryDTO>> Save(IEnumerable<WindowsUpdateHistory> histories)
    {
        var saved = new List<WindowsUpdateHistory>();
        foreach (var history in histories)
        {
            saved.Add(await Session.GetGenericDAO<WindowsUpdateHistory>().SaveOrUpdate(history));
        }

        return ObjectMapper.Map<List<WindowsUpdateHistory>, List<WindowsUpdateHistoryDTO>>(saved);
    }
}
