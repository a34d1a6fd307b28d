using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.ImageDocumentation;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.ImageDocumentation;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.ImageDocumentation;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.ImageDocumentation;

/// <summary>
/// Image documentation: images of a customer (with thumbnail) and their edited versions, each version with the shapes drawn on it.
/// The DTO-to-entity maps leave the key alone, so a save maps the DTO onto the stored entity with the DTO's key (or onto a new one).
/// </summary>
public class AssetManagementImageDocumentationWebServiceBL : BaseBL
{
    public AssetManagementImageDocumentationWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The images (without their full picture) the filter selects: keys, customers, and a name containing the search text.
    /// </summary>
    public async Task<Result<List<AssetManagementImageEditImageOverviewDTO>>> GetImageEditImageOverviewList(AssetManagementImageEditImageOverviewFilter filter)
    {
        var i3Ds = filter?.I3Ds;
        var customerI3Ds = filter?.CustomerI3Ds;
        var searchText = filter?.SearchText;
        var images = await Session.GetGenericDAO<AssetManagementImageEditImageOverview>().GetList(f =>
            (i3Ds == null || i3Ds.Count == 0 || i3Ds.Contains(f.I3D)) &&
            (customerI3Ds == null || customerI3Ds.Count == 0 || customerI3Ds.Contains(f.CustomerI3D)) &&
            (string.IsNullOrEmpty(searchText) || f.Name.Contains(searchText)));
        return Result<List<AssetManagementImageEditImageOverviewDTO>>.AsSuccess(ObjectMapper.Map<IList<AssetManagementImageEditImageOverview>, List<AssetManagementImageEditImageOverviewDTO>>(images));
    }

    /// <summary>
    /// The versions (without picture and shapes) the filter selects: keys and images.
    /// </summary>
    public async Task<Result<List<AssetManagementImageEditVersionOverviewDTO>>> GetImageEditVersionOverviewList(AssetManagementImageEditVersionOverviewFilter filter)
    {
        var i3Ds = filter?.I3Ds;
        var imageI3Ds = filter?.ImageI3Ds;
        var versions = await Session.GetGenericDAO<AssetManagementImageEditVersionOverview>().GetList(f =>
            (i3Ds == null || i3Ds.Count == 0 || i3Ds.Contains(f.I3D)) &&
            (imageI3Ds == null || imageI3Ds.Count == 0 || imageI3Ds.Contains(f.ImageI3D)));
        return Result<List<AssetManagementImageEditVersionOverviewDTO>>.AsSuccess(ObjectMapper.Map<IList<AssetManagementImageEditVersionOverview>, List<AssetManagementImageEditVersionOverviewDTO>>(versions));
    }

    public async Task<Result<AssetManagementImageEditImageDTO>> GetImageEditImage(int imageI3D)
    {
        var image = await Session.GetGenericDAO<AssetManagementImageEditImage>().GetById(imageI3D);
        return image == null
            ? Result<AssetManagementImageEditImageDTO>.AsError($"Image {imageI3D} not found.")
            : Result<AssetManagementImageEditImageDTO>.AsSuccess(ObjectMapper.Map<AssetManagementImageEditImage, AssetManagementImageEditImageDTO>(image));
    }

    /// <summary>
    /// The version with its picture and shapes.
    /// </summary>
    public async Task<Result<AssetManagementImageEditVersionDTO>> GetImageEditVersion(int versionI3D)
    {
        var version = await Session.GetGenericDAO<AssetManagementImageEditVersion>().GetById(versionI3D);
        if (version == null)
        {
            return Result<AssetManagementImageEditVersionDTO>.AsError($"Image version {versionI3D} not found.");
        }

        version.Shapes ??= await Session.GetGenericDAO<AssetManagementImageEditShape>().GetList(f => f.VersionI3D == versionI3D);
        return Result<AssetManagementImageEditVersionDTO>.AsSuccess(ObjectMapper.Map<AssetManagementImageEditVersion, AssetManagementImageEditVersionDTO>(version));
    }

    public async Task<Result<AssetManagementImageEditImageDTO>> SaveOrUpdateImage(AssetManagementImageEditImageDTO image)
    {
        var entity = await LoadOrCreate<AssetManagementImageEditImage>(image.I3D);
        ObjectMapper.Map(image, entity);
        var saved = await Session.GetGenericDAO<AssetManagementImageEditImage>().SaveOrUpdate(entity);
        return Result<AssetManagementImageEditImageDTO>.AsSuccess(ObjectMapper.Map<AssetManagementImageEditImage, AssetManagementImageEditImageDTO>(saved));
    }

    /// <summary>
    /// Saves the version and its shapes; shapes of the version that are no longer in it are deleted.
    /// </summary>
    public async Task<Result<AssetManagementImageEditVersionDTO>> SaveOrUpdateVersion(AssetManagementImageEditVersionDTO version)
    {
        var entity = await LoadOrCreate<AssetManagementImageEditVersion>(version.I3D);
        var shapes = ObjectMapper.Map<List<AssetManagementImageEditShapeDTO>, List<AssetManagementImageEditShape>>(version.Shapes ?? new List<AssetManagementImageEditShapeDTO>());
        version.Shapes = null;
        ObjectMapper.Map(version, entity);
        var saved = await Session.GetGenericDAO<AssetManagementImageEditVersion>().SaveOrUpdate(entity);

        var shapeDao = Session.GetGenericDAO<AssetManagementImageEditShape>();
        var keptI3Ds = new List<int>();
        foreach (var shape in shapes)
        {
            shape.VersionI3D = saved.I3D;
            keptI3Ds.Add((await shapeDao.SaveOrUpdate(shape)).I3D);
        }

        await shapeDao.Delete(f => f.VersionI3D == saved.I3D && !keptI3Ds.Contains(f.I3D));
        saved.Shapes = shapes;
        return Result<AssetManagementImageEditVersionDTO>.AsSuccess(ObjectMapper.Map<AssetManagementImageEditVersion, AssetManagementImageEditVersionDTO>(saved));
    }

    /// <summary>
    /// Saves name, customer and thumbnail of an image; its picture stays as stored.
    /// </summary>
    public async Task<Result<AssetManagementImageEditImageOverviewDTO>> SaveOrUpdateImageOverview(AssetManagementImageEditImageOverviewDTO imageOverview)
    {
        var entity = await LoadOrCreate<AssetManagementImageEditImageOverview>(imageOverview.I3D);
        ObjectMapper.Map(imageOverview, entity);
        var saved = await Session.GetGenericDAO<AssetManagementImageEditImageOverview>().SaveOrUpdate(entity);
        return Result<AssetManagementImageEditImageOverviewDTO>.AsSuccess(ObjectMapper.Map<AssetManagementImageEditImageOverview, AssetManagementImageEditImageOverviewDTO>(saved));
    }

    /// <summary>
    /// Deletes the image with its versions and their shapes.
    /// </summary>
    public async Task<Result> DeleteImage(int imageI3D)
    {
        var versionI3Ds = (await Session.GetGenericDAO<AssetManagementImageEditVersionOverview>().GetList(f => f.ImageI3D == imageI3D)).Select(v => v.I3D).ToList();
        foreach (var versionI3D in versionI3Ds)
        {
            await DeleteVersion(versionI3D);
        }

        await Session.GetGenericDAO<AssetManagementImageEditImageOverview>().Delete(f => f.I3D == imageI3D);
        return Result.AsSuccess();
    }

    /// <summary>
    /// Deletes the version with its shapes.
    /// </summary>
    public async Task<Result> DeleteVersion(int versionI3D)
    {
        await Session.GetGenericDAO<AssetManagementImageEditShape>().Delete(f => f.VersionI3D == versionI3D);
        await Session.GetGenericDAO<AssetManagementImageEditVersionOverview>().Delete(f => f.I3D == versionI3D);
        return Result.AsSuccess();
    }

    private async Task<T> LoadOrCreate<T>(int i3D) where T : class, new()
    {
        return (i3D > 0 ? await Session.GetGenericDAO<T>().GetById(i3D) : null) ?? new T();
    }
}
