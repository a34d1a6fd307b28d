using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.AntiVirus;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.AntiVirus;

/// <summary>
/// G DATA business accounts of the customers and the counts of devices active under them.
/// </summary>
public class GDataWebServiceBL : BaseBL
{
    public GDataWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Disabled accounts are only returned when LoadDisabled is true. A filter list left null does
    /// not restrict by that field.
    /// </summary>
    public async Task<Result<List<GDataBusinessAccountDTO>>> GetGDataBusinessAccounts(GDataBusinessAccountFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        var query = Session.GetGenericDAO<GDataBusinessAccount>().Query();
        if (filter.I3Ds != null) query = query.Where(a => filter.I3Ds.Contains(a.I3D));
        if (filter.CustomerI3Ds != null) query = query.Where(a => filter.CustomerI3Ds.Contains(a.CustomerI3D));
        if (filter.LoadDisabled != true) query = query.Where(a => !a.IsDisabled);

        var accounts = await query.ToListAsync();
        return Result<List<GDataBusinessAccountDTO>>.AsSuccess(ObjectMapper.Map<List<GDataBusinessAccount>, List<GDataBusinessAccountDTO>>(accounts));
    }

    public async Task<Result<List<GDataBusinessAccountDTO>>> SaveOrUpdateGDataBusinessAccounts(List<GDataBusinessAccountDTO> accounts)
    {
        var dao = Session.GetGenericDAO<GDataBusinessAccount>();
        var result = new List<GDataBusinessAccountDTO>();
        foreach (var dto in accounts ?? new List<GDataBusinessAccountDTO>())
        {
            var saved = await dao.SaveOrUpdate(ObjectMapper.Map<GDataBusinessAccountDTO, GDataBusinessAccount>(dto));
            result.Add(ObjectMapper.Map<GDataBusinessAccount, GDataBusinessAccountDTO>(saved));
        }
        return Result<List<GDataBusinessAccountDTO>>.AsSuccess(result);
    }

    /// <summary>
    /// Per business account, the devices that were active in the last and in the current calendar
    /// month (each device once), split into servers and workstations by their device class, and
    /// those with web content control.
    /// </summary>
    public async Task<GDataActiveDeviceCounts> GetGDataActiveDeviceCounts()
    {
        var thisMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        var lastMonth = thisMonth.AddMonths(-1);

        var activeDevices = await Session.GetGenericDAO<AntivirusActiveDevice>().GetList(d => d.Timestamp >= lastMonth);
        var deviceI3Ds = activeDevices.Select(d => d.DeviceI3D).Distinct().ToList();
        var deviceClasses = deviceI3Ds.Count == 0
            ? new Dictionary<int, string>()
            : (await Session.GetGenericDAO<AssetManagementDevice>().GetList(d => deviceI3Ds.Contains(d.I3D))).ToDictionary(d => d.I3D, d => d.DeviceClass);

        return new GDataActiveDeviceCounts
        {
            LastMonthCounts = Count(activeDevices.Where(d => d.Timestamp < thisMonth), deviceClasses),
            ThisMonthCounts = Count(activeDevices.Where(d => d.Timestamp >= thisMonth), deviceClasses)
        };
    }

    private static List<GDataActiveDeviceAccountsCounts> Count(IEnumerable<AntivirusActiveDevice> activeDevices, Dictionary<int, string> deviceClasses)
    {
        bool IsClass(int deviceI3D, string deviceClass) => deviceClasses.TryGetValue(deviceI3D, out var value) && string.Equals(value, deviceClass, StringComparison.OrdinalIgnoreCase);

        return activeDevices
            .GroupBy(d => d.BusinessAccountI3D)
            .Select(account =>
            {
                var devices = account.GroupBy(d => d.DeviceI3D).Select(d => (DeviceI3D: d.Key, WebContentControl: d.Any(x => x.WebContentControlActive))).ToList();
                return new GDataActiveDeviceAccountsCounts
                {
                    BusinessAccountI3D = account.Key,
                    Count = devices.Count,
                    CountServers = devices.Count(d => IsClass(d.DeviceI3D, "Server")),
                    CountWorkstations = devices.Count(d => IsClass(d.DeviceI3D, "Workstation")),
                    CountWebContentControl = devices.Count(d => d.WebContentControl)
                };
            })
            .ToList();
    }
}
