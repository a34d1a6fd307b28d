/*
 * Keeps the RiverSuite design settings as the first stored row: a read maps it to a DTO, and a
 * save maps the DTO onto that row, or onto a new entity when none exists.
 */
using Bradefen.BusinessLogic.WebServices;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.DocuBoard.CustomSettings;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.CustomSettings;

namespace Bradefen.BusinessLogic.DocuBoard.CustomSettings;

/// <summary>
/// The RiverSuite design settings (custom company logo) are kept as one row: reading gives that row (null when there is none), saving overwrites it.
/// </summary>
public class CustomRiverSuiteSettingsWebServiceBL : BaseBL
{
    public CustomRiverSuiteSettingsWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<CustomRiverSuiteDesignSettingsDTO> GetCustomRiverSuiteDesignSettings()
    {
        // All rows are loaded and the first is taken; with none, the caller gets null rather than
        // defaults.
        var settings = (await Session.GetGenericDAO<CustomRiverSuiteDesignSettings>().GetList()).FirstOrDefault();
        return settings == null ? null : ObjectMapper.Map<CustomRiverSuiteDesignSettings, CustomRiverSuiteDesignSettingsDTO>(settings);
    }

    public async Task<CustomRiverSuiteDesignSettingsDTO> SaveOrUpdateCustomRiverSuiteDesignSettings(CustomRiverSuiteDesignSettingsDTO settings, LoggedInUser user)
    {
        var dao = Session.GetGenericDAO<CustomRiverSuiteDesignSettings>();
        var entity = (await dao.GetList()).FirstOrDefault() ?? new CustomRiverSuiteDesignSettings();
        // The key is saved before mapping, because mapping the DTO onto the entity may overwrite
        // I3D; restoring it makes the save update the existing row, or insert a new one when the
        // entity is new.
        var i3d = entity.I3D;
        ObjectMapper.Map(settings, entity);
        entity.I3D = i3d;
        return ObjectMapper.Map<CustomRiverSuiteDesignSettings, CustomRiverSuiteDesignSettingsDTO>(await dao.SaveOrUpdate(entity));
    }
}
