/*
 * Keeps the Woasi connection settings as a single row. Reading takes the first row the list
 * returns, and saving maps the DTO onto that row or onto a new entity when there is none.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Woasi;
using TaldaLia.Bradefen.WebServices.Entities.Woasi;

namespace Bradefen.BusinessLogic.WebServices.Woasi;

/// <summary>
/// The Woasi connection settings are kept as one row: reading gives that row (null when there is none), saving overwrites it.
/// </summary>
public class WoasiSettingsWebServiceBL : BaseBL
{
    public WoasiSettingsWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<WoasiSettingsDTO> GetWoasiSettings()
    {
        var settings = (await Session.GetGenericDAO<WoasiSettings>().GetList()).FirstOrDefault();
        return settings == null ? null : ObjectMapper.Map<WoasiSettings, WoasiSettingsDTO>(settings);
    }

    public async Task<WoasiSettingsDTO> SaveOrUpdateWoasiSettings(WoasiSettingsDTO settings, LoggedInUser user)
    {
        var dao = Session.GetGenericDAO<WoasiSettings>();
        // With no stored row, a new entity keeps its default key and is inserted by SaveOrUpdate.
        var entity = (await dao.GetList()).FirstOrDefault() ?? new WoasiSettings();
        var i3d = entity.I3D;
        // The key is saved before mapping and restored after it, so a key in the DTO cannot
        // redirect the update to another row.
        ObjectMapper.Map(settings, entity);
        entity.I3D = i3d;
        return ObjectMapper.Map<WoasiSettings, WoasiSettingsDTO>(await dao.SaveOrUpdate(entity));
    }

    public async Task DeleteWoasiSettings()
    {
        // The predicate is true for every row, so every settings row is deleted.
        await Session.GetGenericDAO<WoasiSettings>().Delete(f => true);
    }
}
