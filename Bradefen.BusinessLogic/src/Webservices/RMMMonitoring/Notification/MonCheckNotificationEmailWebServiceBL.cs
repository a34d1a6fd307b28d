/*
 * Persists the mail part of monitoring notifications: email settings tied to a notification
 * setting, and recipients tied to an email setting. Each entity has a private Query overload,
 * picked by the filter's type, which both its get and its delete use, so a filter selects the same
 * rows for reading as for deleting. Saves map each DTO to an entity, save it through the generic
 * DAO and map the returned entity back. Every get and delete rejects a null filter with
 * Guard.NotNull before building the query.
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
/// Recipients and settings (sender, subject, text, when to send) of the notification mails of
/// monitoring checks, read, saved and deleted by filter.
/// A filter list left null does not restrict by that field.
/// </summary>
public class MonCheckNotificationEmailWebServiceBL : BaseBL
{
    public MonCheckNotificationEmailWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<MonCheckNotificationEmailRecipientDTO>> GetNotificationEmailRecipients(MonCheckNotificationEmailRecipientFilter filter)
    {
        // The Query overloads read filter.I3Ds without a null check, so this guard has to run
        // before them.
        Guard.NotNull(filter, nameof(filter));

        // A filter with both lists null returns every recipient.
        var recipients = await Query(filter).ToListAsync();
        return ObjectMapper.Map<List<MonCheckNotificationEmailRecipient>, List<MonCheckNotificationEmailRecipientDTO>>(recipients);
    }

    public async Task<List<MonCheckNotificationEmailRecipientDTO>> SaveOrUpdateNotificationEmailRecipients(List<MonCheckNotificationEmailRecipientDTO> recipients)
    {
        var dao = Session.GetGenericDAO<MonCheckNotificationEmailRecipient>();
        var result = new List<MonCheckNotificationEmailRecipientDTO>();
        // A null list gives an empty result. The DTOs are saved one by one, and the output keeps
        // input order.
        foreach (var dto in recipients ?? new List<MonCheckNotificationEmailRecipientDTO>())
        {
            var saved = await dao.SaveOrUpdate(ObjectMapper.Map<MonCheckNotificationEmailRecipientDTO, MonCheckNotificationEmailRecipient>(dto));
            result.Add(ObjectMapper.Map<MonCheckNotificationEmailRecipient, MonCheckNotificationEmailRecipientDTO>(saved));
        }
        return result;
    }

    /// <summary>
    /// Deletes the matching recipients and returns how many were deleted.
    /// </summary>
    public async Task<int> DeleteNotificationEmailRecipients(MonCheckNotificationEmailRecipientFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // Ids are read first, so Delete gets a plain id list. When none match, the result is 0 and
        // no delete runs. A filter with both lists null matches every recipient.
        var i3Ds = await Query(filter).Select(r => r.I3D).ToListAsync();
        return i3Ds.Count == 0 ? 0 : await Session.GetGenericDAO<MonCheckNotificationEmailRecipient>().Delete(r => i3Ds.Contains(r.I3D));
    }

    public async Task<List<MonCheckNotificationEmailSettingDTO>> GetNotificationEmailSettings(MonCheckNotificationEmailSettingFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        var settings = await Query(filter).ToListAsync();
        return ObjectMapper.Map<List<MonCheckNotificationEmailSetting>, List<MonCheckNotificationEmailSettingDTO>>(settings);
    }

    public async Task<List<MonCheckNotificationEmailSettingDTO>> SaveOrUpdateNotificationEmailSettings(List<MonCheckNotificationEmailSettingDTO> settings)
    {
        var dao = Session.GetGenericDAO<MonCheckNotificationEmailSetting>();
        var result = new List<MonCheckNotificationEmailSettingDTO>();
        foreach (var dto in settings ?? new List<MonCheckNotificationEmailSettingDTO>())
        {
            var saved = await dao.SaveOrUpdate(ObjectMapper.Map<MonCheckNotificationEmailSettingDTO, MonCheckNotificationEmailSetting>(dto));
            result.Add(ObjectMapper.Map<MonCheckNotificationEmailSetting, MonCheckNotificationEmailSettingDTO>(saved));
        }
        return result;
    }

    /// <summary>
    /// Deletes the matching email settings and returns their ids.
    /// </summary>
    public async Task<List<int>> DeleteNotificationEmailSettings(MonCheckNotificationEmailSettingFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // Unlike the recipient delete, this method returns the ids it found rather than a count.
        // It does not touch recipients that point at these settings through
        // NotificationEmailSettingI3D.
        var i3Ds = await Query(filter).Select(s => s.I3D).ToListAsync();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<MonCheckNotificationEmailSetting>().Delete(s => i3Ds.Contains(s.I3D));
        }
        return i3Ds;
    }

    private IQueryable<MonCheckNotificationEmailSetting> Query(MonCheckNotificationEmailSettingFilter filter)
    {
        var query = Session.GetGenericDAO<MonCheckNotificationEmailSetting>().Query();
        // Both lists apply together. For example, I3Ds [1,2] with NotificationSettingsI3Ds [7]
        // keeps only settings 1 or 2 that belong to notification setting 7. An empty list matches
        // no setting.
        if (filter.I3Ds != null) query = query.Where(s => filter.I3Ds.Contains(s.I3D));
        if (filter.NotificationSettingsI3Ds != null) query = query.Where(s => filter.NotificationSettingsI3Ds.Contains(s.NotificationSettingI3D));
        return query;
    }

    private IQueryable<MonCheckNotificationEmailRecipient> Query(MonCheckNotificationEmailRecipientFilter filter)
    {
        var query = Session.GetGenericDAO<MonCheckNotificationEmailRecipient>().Query();
        if (filter.I3Ds != null) query = query.Where(r => filter.I3Ds.Contains(r.I3D));
        // EmailSettingsI3Ds is matched against the recipient's NotificationEmailSettingI3D, which
        // is its link to an email setting.
        if (filter.EmailSettingsI3Ds != null) query = query.Where(r => filter.EmailSettingsI3Ds.Contains(r.NotificationEmailSettingI3D));
        return query;
    }
}
