/*
 * Reads and writes the personalization settings as one entity, mapping between the entity and its
 * DTO with ObjectMapper.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.RiverSuiteOnline;
using TaldaLia.Bradefen.WebServices.Entities.RiverSuiteOnline;

namespace Bradefen.BusinessLogic.WebServices.RiverSuiteOnline;

/// <summary>
/// The RiverSuite Online personalization settings are kept as one row: reading gives that row (null when there is none), saving overwrites it.
/// </summary>
public class RiverSuiteOnlinePersonalizationSettingsWebServiceBL : BaseBL
{
    public RiverSuiteOnlinePersonalizationSettingsWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<RiverSuiteOnlinePersonalizationSettingsDTO> GetRiverSuiteOnlinePersonalizationSettings()
    {
        // Only the first row returned is used; any further rows are ignored.
        var settings = (await Session.GetGenericDAO<RiverSuiteOnlinePersonalizationSettings>().GetList()).FirstOrDefault();
        return settings == null ? null : ObjectMapper.Map<RiverSuiteOnlinePersonalizationSettings, RiverSuiteOnlinePersonalizationSettingsDTO>(settings);
    }

    public async Task<RiverSuiteOnlinePersonalizationSettingsDTO> SaveOrUpdateRiverSuiteOnlinePersonalizationSettings(RiverSuiteOnlinePersonalizationSettingsDTO settings, LoggedInUser user)
    {
        var dao = Session.GetGenericDAO<RiverSuiteOnlinePersonalizationSettings>();
        // When no row is stored, a new entity is created, so the first save inserts one.
        var entity = (await dao.GetList()).FirstOrDefault() ?? new RiverSuiteOnlinePersonalizationSettings();
        // The entity's own I3D is saved here and restored after the mapping. This keeps the save
        // on the row just loaded (or on the new entity) whatever I3D the DTO carries.
        var i3d = entity.I3D;
        ObjectMapper.Map(settings, entity);
        entity.I3D = i3d;
        // The DTO handed back is mapped from the entity that SaveOrUpdate returns, not from the
        // DTO that came in.
        return ObjectMapper.Map<RiverSuiteOnlinePersonalizationSettings, RiverSuiteOnlinePersonalizationSettingsDTO>(await dao.SaveOrUpdate(entity));
    }
}
