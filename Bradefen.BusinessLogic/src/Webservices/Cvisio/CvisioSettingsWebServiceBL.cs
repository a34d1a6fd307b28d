/*
 * Every method talks to the generic DAO of CvisioSettings directly: reading and saving both work
 * on the first row the DAO list returns, and deleting clears the table.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Cvisio;
using TaldaLia.Bradefen.WebServices.Entities.Cvisio;

namespace Bradefen.BusinessLogic.WebServices.Cvisio;

/// <summary>
/// The Cvisio connection settings are kept as one row: reading gives that row (null when there is none), saving overwrites it.
/// </summary>
public class CvisioSettingsWebServiceBL : BaseBL
{
    public CvisioSettingsWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<CvisioSettingsDTO> GetCvisioSettings()
    {
        var settings = (await Session.GetGenericDAO<CvisioSettings>().GetList()).FirstOrDefault();
        return settings == null ? null : ObjectMapper.Map<CvisioSettings, CvisioSettingsDTO>(settings);
    }

    public async Task<CvisioSettingsDTO> SaveOrUpdateCvisioSettings(CvisioSettingsDTO settings, LoggedInUser user)
    {
        var dao = Session.GetGenericDAO<CvisioSettings>();
        // The first stored row is reused, so repeated saves update it instead of adding rows; when
        // the table is empty, a new entity is saved.
        var entity = (await dao.GetList()).FirstOrDefault() ?? new CvisioSettings();
        // The mapper would copy the caller's I3D, so the stored id is kept and restored. This
        // points the save at the existing row whatever id the caller sends.
        var i3d = entity.I3D;
        ObjectMapper.Map(settings, entity);
        entity.I3D = i3d;
        return ObjectMapper.Map<CvisioSettings, CvisioSettingsDTO>(await dao.SaveOrUpdate(entity));
    }

    public async Task DeleteCvisioSettings()
    {
        // The always-true predicate removes every settings row, not only the first one.
        await Session.GetGenericDAO<CvisioSettings>().Delete(f => true);
    }
}
