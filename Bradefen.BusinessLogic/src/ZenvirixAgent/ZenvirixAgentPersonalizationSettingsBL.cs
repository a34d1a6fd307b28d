/*
 * Loads and saves the single agent personalization settings record. Reads go through a cache,
 * while updates save through the session's generic DAO, drop the cache, and then mark every device
 * holding a permanent login token to request the new settings.
 */
using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Monitoring.PermanentToken;
using Bradefen.Data.Entities.ZenvirixAgent;
using Bradefen.DAO;
using Bradefen.Interfaces.Monitoring.PermanentToken;

namespace Bradefen.BusinessLogic.ZenvirixAgent;

public class ZenvirixAgentPersonalizationSettingsBL : BaseBL
{
    public ZenvirixAgentPersonalizationSettingsBL(DAOSession session) : base(session)
    {
    }

    public async Task<ZenvirixAgentPersonalizationSettings> GetZenvirixAgentPersonalizationSettings()
    {
        return await PersonalizationSettingsCache.GetAsync();
    }
    
    /// <summary>
    /// Reads straight from the DAO, bypassing the cache, and returns the first stored record, or
    /// null if none exists.
    /// </summary>
    public async Task<ZenvirixAgentPersonalizationSettings> GetZenvirixAgentPersonalizationSettingsForUpdate()
    {
        var list = await Session.GetGenericDAO<ZenvirixAgentPersonalizationSettings>().GetList();
        return  list.FirstOrDefault();
    }
    
    public async Task<ZenvirixAgentPersonalizationSettings> SaveOrUpdateZenvirixAgentPersonalizationSettings(ZenvirixAgentPersonalizationSettings settings)
    {
        await Session.GetGenericDAO<ZenvirixAgentPersonalizationSettings>().SaveOrUpdate(settings, true, false);
        // Clears the cache after the save so the next cached read reloads the new values.
        PersonalizationSettingsCache.Invalidate();
        await NotifyDevices();
        return settings;
    }

    private async Task NotifyDevices()
    {
        var loginTokenBl = new PermanentLoginTokenBL(Session);
        var tokens = await loginTokenBl.GetPermanentLoginTokens(new PermanentLoginTokenFilter());
        // A failed token lookup throws after the settings are already saved, so the new settings
        // stay saved but devices are not flagged.
        if (tokens.Status != Interfaces.BL.ResultStatus.Success)
        {
            throw new Exception(tokens.Message);
        }

        // Flags device GUIDs in groups of 500; for example, 1200 tokens give three calls of 500,
        // 500 and 200.
        foreach (var batch in tokens.Data.Batch(500))
        {
            await loginTokenBl.UpdateRequestType(batch.Select(x => x.DeviceGuid).ToList(), TokenRequestType.UpdatePersonalizationSettings);
        }
    }
}
