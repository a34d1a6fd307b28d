/*
 * Persists the mobile-push part of monitoring notifications: push settings tied to a notification
 * setting, and the phones assigned to a push setting through MobilePushSettingI3D. The private
 * QuerySettings and QueryAssignedDevices builders serve both the get and the delete of their
 * entity, so a filter selects the same rows either way. Each public get and delete first rejects a
 * null filter with Guard.NotNull. Deleting push settings removes their assigned phones first, and
 * saving maps each DTO through the generic DAO and back in input order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.RMMMonitoring.Notification;
using Bradefen.Interfaces.RMMMonitoring.Notification;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring.Notification;

/// <summary>
/// Mobile push settings of a notification setting and the phones they are sent to, read, saved
/// and deleted by filter. A filter list left null does not restrict by that field.
/// </summary>
public class MonCheckNotificationMobilePushWebServiceBL : BaseBL
{
    public MonCheckNotificationMobilePushWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<MonCheckNotificationMobilePushSettingDTO>> GetNotificationMobilePushSettings(MonCheckNotificationMobilePushSettingsFilter filter)
    {
        // QuerySettings reads the filter without a null check, which is why this guard comes
        // first.
        Guard.NotNull(filter, nameof(filter));

        // A filter with both lists null returns every push setting.
        var settings = await QuerySettings(filter).ToListAsync();
        return ObjectMapper.Map<List<MonCheckNotificationMobilePushSetting>, List<MonCheckNotificationMobilePushSettingDTO>>(settings);
    }

    public async Task<List<MonCheckNotificationMobilePushSettingDTO>> SaveOrUpdateNotificationMobilePushSettings(List<MonCheckNotificationMobilePushSettingDTO> settings)
    {
        var dao = Session.GetGenericDAO<MonCheckNotificationMobilePushSetting>();
        var result = new List<MonCheckNotificationMobilePushSettingDTO>();
        // A null list is taken as empty and yields an empty result.
        foreach (var dto in settings ?? new List<MonCheckNotificationMobilePushSettingDTO>())
        {
            var saved = await dao.SaveOrUpdate(ObjectMapper.Map<MonCheckNotificationMobilePushSettingDTO, MonCheckNotificationMobilePushSetting>(dto));
            result.Add(ObjectMapper.Map<MonCheckNotificationMobilePushSetting, MonCheckNotificationMobilePushSettingDTO>(saved));
        }
        return result;
    }

    /// <summary>
    /// Deletes the matching settings with their assigned phones and returns how many settings were
    /// deleted.
    /// </summary>
    public async Task<int> DeleteNotificationMobilePushSettings(MonCheckNotificationMobilePushSettingsFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // The ids are collected once and drive both deletes. When nothing matches, 0 is returned
        // and nothing is deleted.
        var i3Ds = await QuerySettings(filter).Select(s => s.I3D).ToListAsync();
        if (i3Ds.Count == 0)
        {
            return 0;
        }

        // Phones are deleted before their setting so none stays linked to a deleted setting. The
        // returned count covers settings only; for example, one setting with three phones gives 1.
        await Session.GetGenericDAO<MonCheckNotificationMobilePushSettingAssignedDevice>().Delete(d => i3Ds.Contains(d.MobilePushSettingI3D));
        return await Session.GetGenericDAO<MonCheckNotificationMobilePushSetting>().Delete(s => i3Ds.Contains(s.I3D));
    }

    public async Task<List<MonCheckNotificationMobilePushSettingAssignedDeviceDTO>> GetMobilePushSettingAssignedDevices(MonCheckNotificationMobilePushSettingAssignedDevicesFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // Filtering by MobilePushSettingI3Ds lists the phones of the given push settings.
        var devices = await QueryAssignedDevices(filter).ToListAsync();
        return ObjectMapper.Map<List<MonCheckNotificationMobilePushSettingAssignedDevice>, List<MonCheckNotificationMobilePushSettingAssignedDeviceDTO>>(devices);
    }

    public async Task<List<MonCheckNotificationMobilePushSettingAssignedDeviceDTO>> SaveOrUpdateMobilePushSettingAssignedDevices(List<MonCheckNotificationMobilePushSettingAssignedDeviceDTO> devices)
    {
        var dao = Session.GetGenericDAO<MonCheckNotificationMobilePushSettingAssignedDevice>();
        var result = new List<MonCheckNotificationMobilePushSettingAssignedDeviceDTO>();
        // Each DTO is saved on its own, and the result lists the mapped saved entities in the same
        // order.
        foreach (var dto in devices ?? new List<MonCheckNotificationMobilePushSettingAssignedDeviceDTO>())
        {
            var saved = await dao.SaveOrUpdate(ObjectMapper.Map<MonCheckNotificationMobilePushSettingAssignedDeviceDTO, MonCheckNotificationMobilePushSettingAssignedDevice>(dto));
            result.Add(ObjectMapper.Map<MonCheckNotificationMobilePushSettingAssignedDevice, MonCheckNotificationMobilePushSettingAssignedDeviceDTO>(saved));
        }
        return result;
    }

    public async Task<int> DeleteMobilePushSettingAssignedDevices(MonCheckNotificationMobilePushSettingAssignedDevicesFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // Only assignment rows are removed, and the push settings stay. An empty match returns 0
        // without a delete call.
        var i3Ds = await QueryAssignedDevices(filter).Select(d => d.I3D).ToListAsync();
        return i3Ds.Count == 0 ? 0 : await Session.GetGenericDAO<MonCheckNotificationMobilePushSettingAssignedDevice>().Delete(d => i3Ds.Contains(d.I3D));
    }

    private IQueryable<MonCheckNotificationMobilePushSetting> QuerySettings(MonCheckNotificationMobilePushSettingsFilter filter)
    {
        var query = Session.GetGenericDAO<MonCheckNotificationMobilePushSetting>().Query();
        // The conditions are ANDed. An empty list, as opposed to a null one, matches nothing, so
        // it returns no rows and deletes none.
        if (filter.I3Ds != null) query = query.Where(s => filter.I3Ds.Contains(s.I3D));
        if (filter.NotificationSettingI3Ds != null) query = query.Where(s => filter.NotificationSettingI3Ds.Contains(s.NotificationSettingI3D));
        return query;
    }

    private IQueryable<MonCheckNotificationMobilePushSettingAssignedDevice> QueryAssignedDevices(MonCheckNotificationMobilePushSettingAssignedDevicesFilter filter)
    {
        var query = Session.GetGenericDAO<MonCheckNotificationMobilePushSettingAssignedDevice>().Query();
        // A filter with both lists null matches every assigned phone, for reads and for deletes
        // alike.
        if (filter.I3Ds != null) query = query.Where(d => filter.I3Ds.Contains(d.I3D));
        if (filter.MobilePushSettingI3Ds != null) query = query.Where(d => filter.MobilePushSettingI3Ds.Contains(d.MobilePushSettingI3D));
        return query;
    }
}
