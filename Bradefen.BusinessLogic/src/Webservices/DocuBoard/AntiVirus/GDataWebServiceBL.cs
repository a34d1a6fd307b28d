using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.DocuBoard.AntiVirus;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.DocuBoard.AntiVirus;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.Antivirus;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.AntiVirus;

/// <summary>
/// G DATA business accounts of the customers, the devices active under them, the antivirus
/// information of the devices and the requests to whitelist a URL for the web content control.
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

    /// <summary>
    /// Records that the device was active (under the business account) at the given time.
    /// </summary>
    public async Task SaveActiveDevice(AntivirusActiveDeviceDTO activeDevice, LoggedInUser loggedInUser)
    {
        Guard.NotNull(activeDevice, nameof(activeDevice));

        await Session.GetGenericDAO<AntivirusActiveDevice>().SaveOrUpdate(ObjectMapper.Map<AntivirusActiveDeviceDTO, AntivirusActiveDevice>(activeDevice));
    }

    /// <summary>
    /// A device has one information entry: the one stored for the device is updated, else one is added.
    /// </summary>
    public async Task SaveAntivirusDeviceInformation(AntivirusDeviceInformationDTO information)
    {
        Guard.NotNull(information, nameof(information));

        var dao = Session.GetGenericDAO<AntivirusDeviceInformation>();
        var entity = await dao.GetEntity(i => i.DeviceI3D == information.DeviceI3D) ?? new AntivirusDeviceInformation();
        var i3D = entity.I3D;
        ObjectMapper.Map(information, entity);
        entity.I3D = i3D;
        await dao.SaveOrUpdate(entity);
    }

    public Task DeleteAntivirusDeviceInformation(int deviceI3D)
    {
        return new GDataBL(Session).DeleteAntivirusDeviceInformation(deviceI3D);
    }

    /// <summary>
    /// The whitelist requests still open.
    /// </summary>
    public Task<int> GetOpenActionsCount()
    {
        return Session.GetGenericDAO<GDataWebContentControlWhitelistRequest>().GetCountOfRecords(r => r.Status == GDataWebContentControlWhitelistRequestStatus.Open);
    }

    /// <summary>
    /// A filter list or status left null does not restrict by that field.
    /// </summary>
    public async Task<List<GDataWebContentControlWhitelistRequestDTO>> GetWebContentControlWhitelistRequests(GDataWebContentControlWhitelistRequestFilter filter)
    {
        var query = Session.GetGenericDAO<GDataWebContentControlWhitelistRequest>().Query();
        if (filter?.I3Ds != null) query = query.Where(r => filter.I3Ds.Contains(r.I3D));
        if (filter?.DeviceI3Ds != null) query = query.Where(r => filter.DeviceI3Ds.Contains(r.DeviceI3D));
        if (filter?.Status != null) query = query.Where(r => r.Status == filter.Status.Value);

        var requests = await query.ToListAsync();
        return ObjectMapper.Map<List<GDataWebContentControlWhitelistRequest>, List<GDataWebContentControlWhitelistRequestDTO>>(requests);
    }

    /// <summary>
    /// Saves the requests; one the logged-in user saves is recorded under that user, a new one
    /// without a time gets the current time.
    /// </summary>
    public async Task<List<GDataWebContentControlWhitelistRequestDTO>> SaveOrUpdateWebContentControlWhitelistRequests(List<GDataWebContentControlWhitelistRequestDTO> requests, LoggedInUser loggedInUser)
    {
        var dao = Session.GetGenericDAO<GDataWebContentControlWhitelistRequest>();
        var result = new List<GDataWebContentControlWhitelistRequestDTO>();
        foreach (var dto in requests ?? new List<GDataWebContentControlWhitelistRequestDTO>())
        {
            var entity = ObjectMapper.Map<GDataWebContentControlWhitelistRequestDTO, GDataWebContentControlWhitelistRequest>(dto);
            entity.UserI3D = loggedInUser?.UserI3D ?? dto.UserI3D;
            entity.CreatedAt = dto.CreatedAt ?? DateTime.Now;

            var saved = await dao.SaveOrUpdate(entity);
            result.Add(ObjectMapper.Map<GDataWebContentControlWhitelistRequest, GDataWebContentControlWhitelistRequestDTO>(saved));
        }
        return result;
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
