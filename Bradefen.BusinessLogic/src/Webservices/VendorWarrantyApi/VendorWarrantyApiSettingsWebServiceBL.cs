using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.VendorWarrantyApi;
using TaldaLia.Bradefen.WebServices.Entities.VendorWarrantyApi;

namespace Bradefen.BusinessLogic.WebServices.VendorWarrantyApi;

/// <summary>
/// The API tokens of the vendors' warranty services, one setting per vendor type. A filter without ids and
/// types takes every setting.
/// </summary>
public class VendorWarrantyApiSettingsWebServiceBL : BaseBL
{
    public VendorWarrantyApiSettingsWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<VendorWarrantyApiSettingsDTO>> GetWarrantySettingByFilter(VendorWarrantyApiSettingFilter filter)
    {
        var settings = await GetByFilter(filter);
        return ObjectMapper.Map<IList<VendorWarrantyApiSettings>, List<VendorWarrantyApiSettingsDTO>>(settings);
    }

    /// <summary>
    /// A setting without I3D takes the place of the stored setting of its vendor type, so each type is kept once.
    /// </summary>
    public async Task<List<VendorWarrantyApiSettingsDTO>> SaveOrUpdateWarrantySettings(List<VendorWarrantyApiSettingsDTO> settings, LoggedInUser user)
    {
        var dao = Session.GetGenericDAO<VendorWarrantyApiSettings>();
        var result = new List<VendorWarrantyApiSettingsDTO>();
        foreach (var setting in settings)
        {
            var entity = setting.I3D > 0
                ? await dao.GetById(setting.I3D)
                : await dao.GetEntity(f => f.VendorType == setting.VendorType);
            entity ??= new VendorWarrantyApiSettings();
            var i3d = entity.I3D;
            ObjectMapper.Map(setting, entity);
            entity.I3D = i3d;
            result.Add(ObjectMapper.Map<VendorWarrantyApiSettings, VendorWarrantyApiSettingsDTO>(await dao.SaveOrUpdate(entity)));
        }

        return result;
    }

    public async Task DeleteWarrantySetting(VendorWarrantyApiSettingFilter filter)
    {
        await Session.GetGenericDAO<VendorWarrantyApiSettings>().Delete(await GetByFilter(filter));
    }

    private Task<IList<VendorWarrantyApiSettings>> GetByFilter(VendorWarrantyApiSettingFilter filter)
    {
        var ids = filter?.I3Ds ?? new List<int>();
        var types = filter?.Types ?? new List<VendorWarrantyApiSettingsType>();
        return Session.GetGenericDAO<VendorWarrantyApiSettings>()
            .GetList(f => (ids.Count == 0 || ids.Contains(f.I3D)) && (types.Count == 0 || types.Contains(f.VendorType)));
    }
}
