using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Interfaces;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard;

/// <summary>
/// Ratings of a customer's objects, read by filter and saved as DTOs.
/// </summary>
public class AssetManagementDeviceRatingWebServiceBL : BaseBL
{
    public AssetManagementDeviceRatingWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Saves the rating (a new one when its I3D is not stored) and returns it as stored.
    /// </summary>
    public async Task<Result<AssetManagementDeviceRatingDTO>> SaveOrUpdateAssetManagementDeviceRating(AssetManagementDeviceRatingDTO rating)
    {
        if (rating == null)
            return Result<AssetManagementDeviceRatingDTO>.AsError("No rating given.");

        var dao = Session.GetGenericDAO<AssetManagementDeviceRating>();
        var entity = rating.I3D > 0 ? await dao.GetById(rating.I3D) : null;
        if (entity == null)
        {
            entity = ObjectMapper.Map<AssetManagementDeviceRatingDTO, AssetManagementDeviceRating>(rating);
            entity.I3D = 0;
        }
        else
        {
            ObjectMapper.Map(rating, entity);
        }
        entity = await dao.SaveOrUpdate(entity);
        return Result<AssetManagementDeviceRatingDTO>.AsSuccess(ObjectMapper.Map<AssetManagementDeviceRating, AssetManagementDeviceRatingDTO>(entity));
    }

    /// <summary>
    /// The ratings that match every given value (a null value does not restrict).
    /// </summary>
    public async Task<Result<List<AssetManagementDeviceRatingDTO>>> LoadAssetManagementDeviceRatingByFilter(int? i3D, int? customerI3D, BradefenObjectKindNumeric? objectKind)
    {
        var ratings = await Session.GetGenericDAO<AssetManagementDeviceRating>().GetList(r =>
            (i3D == null || r.I3D == i3D) && (customerI3D == null || r.CustomerI3D == customerI3D) && (objectKind == null || r.ObjectKind == objectKind));
        return Result<List<AssetManagementDeviceRatingDTO>>.AsSuccess(
            ObjectMapper.Map<IList<AssetManagementDeviceRating>, List<AssetManagementDeviceRatingDTO>>(ratings));
    }
}
