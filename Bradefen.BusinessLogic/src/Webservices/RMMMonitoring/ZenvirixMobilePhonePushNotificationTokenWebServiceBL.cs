/*
 * Reads, saves and deletes mobile phone push notification tokens through the generic DAO. Both
 * public save methods first change the caller's DTOs in place, one by setting the user and one by
 * setting the two-factor flag. They then pass the same list to Save, which maps each DTO to an
 * entity, saves it and returns the mapped saved entities in order. The read and delete methods
 * share Query, which adds one Where per criterion that is set. Delete collects keys first and
 * returns 0 without a delete call when nothing matches.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Interfaces.RMMMonitoring;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring;

/// <summary>
/// Push tokens of the users' mobile phones (for check notifications and for two-factor login),
/// read, saved and deleted by filter. A filter list left null does not restrict by that field.
/// </summary>
public class ZenvirixMobilePhonePushNotificationTokenWebServiceBL : BaseBL
{
    public ZenvirixMobilePhonePushNotificationTokenWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<ZenvirixMobilePhonePushNotificationTokenDTO>> GetZenvirixMobilePhonePushNotificationTokens(ZenvirixMobilePhonePushNotificationTokensFilter filter)
    {
        // The filter is required, because Query reads its members directly.
        Guard.NotNull(filter, nameof(filter));

        var tokens = await Query(filter).ToListAsync();
        return ObjectMapper.Map<List<ZenvirixMobilePhonePushNotificationToken>, List<ZenvirixMobilePhonePushNotificationTokenDTO>>(tokens);
    }

    /// <summary>
    /// Saves the tokens as tokens of the logged-in user.
    /// </summary>
    public async Task<List<ZenvirixMobilePhonePushNotificationTokenDTO>> SaveOrUpdateZenvirixMobilePhonePushNotificationTokens(List<ZenvirixMobilePhonePushNotificationTokenDTO> tokens, LoggedInUser loggedInUser)
    {
        // loggedInUser is dereferenced in the loop below, so it must be given.
        Guard.NotNull(loggedInUser, nameof(loggedInUser));

        foreach (var token in tokens ?? new List<ZenvirixMobilePhonePushNotificationTokenDTO>())
        {
            // The logged-in user's id replaces the DTO's, and the DTO's value stays only when the
            // user has no id. With user 7 and a token for 3 the token is saved for 7. With a null
            // user id it stays 3.
            token.UserI3D = loggedInUser.UserI3D ?? token.UserI3D;
        }

        // The original list is passed on, so a null list reaches Save and yields an empty result.
        return await Save(tokens);
    }

    /// <summary>
    /// Saves the tokens as given (the two-factor login registers a phone before anyone is logged
    /// in), marked for two-factor use.
    /// </summary>
    public async Task<List<ZenvirixMobilePhonePushNotificationTokenDTO>> SaveOrUpdateZenvirixMobilePhonePushNotificationTokens2FA(List<ZenvirixMobilePhonePushNotificationTokenDTO> tokens)
    {
        foreach (var token in tokens ?? new List<ZenvirixMobilePhonePushNotificationTokenDTO>())
        {
            // UserI3D is left as the caller sent it, and this path needs no logged-in user.
            token.UseFor2FA = true;
        }

        return await Save(tokens);
    }

    public async Task<int> DeleteZenvirixMobilePhonePushNotificationTokens(ZenvirixMobilePhonePushNotificationTokensFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        var i3Ds = await Query(filter).Select(t => t.I3D).ToListAsync();
        // An empty or non-null but empty I3Ds list leads to 0 here without touching the DAO's
        // delete.
        return i3Ds.Count == 0 ? 0 : await Session.GetGenericDAO<ZenvirixMobilePhonePushNotificationToken>().Delete(t => i3Ds.Contains(t.I3D));
    }

    private async Task<List<ZenvirixMobilePhonePushNotificationTokenDTO>> Save(List<ZenvirixMobilePhonePushNotificationTokenDTO> tokens)
    {
        var dao = Session.GetGenericDAO<ZenvirixMobilePhonePushNotificationToken>();
        var result = new List<ZenvirixMobilePhonePushNotificationTokenDTO>();
        foreach (var dto in tokens ?? new List<ZenvirixMobilePhonePushNotificationTokenDTO>())
        {
            var saved = await dao.SaveOrUpdate(ObjectMapper.Map<ZenvirixMobilePhonePushNotificationTokenDTO, ZenvirixMobilePhonePushNotificationToken>(dto));
            result.Add(ObjectMapper.Map<ZenvirixMobilePhonePushNotificationToken, ZenvirixMobilePhonePushNotificationTokenDTO>(saved));
        }
        return result;
    }

    private IQueryable<ZenvirixMobilePhonePushNotificationToken> Query(ZenvirixMobilePhonePushNotificationTokensFilter filter)
    {
        var query = Session.GetGenericDAO<ZenvirixMobilePhonePushNotificationToken>().Query();
        if (filter.I3Ds != null) query = query.Where(t => filter.I3Ds.Contains(t.I3D));
        // An empty UserI3Ds list matches no token, while null leaves users open.
        if (filter.UserI3Ds != null) query = query.Where(t => filter.UserI3Ds.Contains(t.UserI3D));
        // Only2FADevices = false adds no restriction, so it never limits the result to tokens
        // without the flag.
        if (filter.Only2FADevices) query = query.Where(t => t.UseFor2FA);
        return query;
    }
}
