using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Customization;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Administration.Customization;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Administration.Customization;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Administration.MasterData;

/// <summary>
/// The custom properties (user-defined fields) a module's objects carry, for remote clients.
/// </summary>
public class ModuleCustomPropertyWebServiceBL : BaseBL
{
    public ModuleCustomPropertyWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The custom properties that match the filter, in their sort order.
    /// </summary>
    public async Task<Result<List<ModuleCustomPropertyDTO>>> GetCustomPropertyStructureForModule(LoggedInUser loggedInUser, CustomPropertyFilter filter)
    {
        var properties = await Session.GetGenericDAO<ModuleCustomProperty>().GetList(p =>
            (filter.I3D == null || p.I3D == filter.I3D) &&
            (filter.ObjectKind == null || p.ObjectKind == filter.ObjectKind) &&
            (filter.ObjectI3D == null || p.ObjectI3D == filter.ObjectI3D) &&
            (filter.IsVisible == null || p.IsVisible == filter.IsVisible));
        return Result<List<ModuleCustomPropertyDTO>>.AsSuccess(properties.OrderBy(p => p.SortOrder)
            .Select(p => ObjectMapper.Map<ModuleCustomProperty, ModuleCustomPropertyDTO>(p)).ToList());
    }

    /// <summary>
    /// Stores the custom properties of a module (object kind and object): the given ones are saved, the
    /// module's others are deleted.
    /// </summary>
    public async Task<Result> SaveCustomPropertyStructure(LoggedInUser loggedInUser, IList<ModuleCustomPropertyDTO> customProperties,
        BradefenObjectKindNumeric objectKind, int? objectI3D)
    {
        var dao = Session.GetGenericDAO<ModuleCustomProperty>();
        var kept = customProperties.Where(p => p.I3D > 0).Select(p => p.I3D).ToList();
        foreach (var old in await dao.GetList(p => p.ObjectKind == objectKind && p.ObjectI3D == objectI3D && !kept.Contains(p.I3D)))
        {
            await dao.Delete(old);
        }

        foreach (var dto in customProperties)
        {
            var property = ObjectMapper.Map<ModuleCustomPropertyDTO, ModuleCustomProperty>(dto);
            property.ObjectKind = objectKind;
            property.ObjectI3D = objectI3D;
            if (property.I3D > 0)
            {
                // Merged onto the stored property, so that the possible values the structure no longer lists are deleted.
                await Session.GetSession().MergeAsync(property);
                await Session.GetSession().FlushAsync();
            }
            else
            {
                await dao.Save(property);
            }
        }

        return Result.AsSuccess();
    }
}
