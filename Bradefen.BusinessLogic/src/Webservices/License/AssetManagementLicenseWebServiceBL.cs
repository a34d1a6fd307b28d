using System.Linq.Expressions;
using Bradefen.DAO;
using Bradefen.Data.Entities.License;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.License;
using TaldaLia.Bradefen.WebServices.Entities.License;

namespace Bradefen.BusinessLogic.WebServices.License;

/// <summary>
/// Software licence management of the asset inventory: licence containers of a customer, the products in a container,
/// and the software and licence sources of a product, read and written as DTOs.
/// </summary>
public class AssetManagementLicenseWebServiceBL : BaseBL
{
    public AssetManagementLicenseWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The containers the filter selects; a list that is null or empty does not restrict.
    /// </summary>
    public Task<Result<List<AssetManagementLicenseContainerDTO>>> GetLicenseContainers(AssetManagementLicenseContainerFilter filter)
    {
        var i3Ds = filter?.I3Ds;
        var categories = filter?.Category;
        var customerI3Ds = filter?.CustomerI3Ds;
        return GetByFilter<AssetManagementLicenseContainer, AssetManagementLicenseContainerDTO>(f =>
            (i3Ds == null || i3Ds.Count == 0 || i3Ds.Contains(f.I3D)) &&
            (categories == null || categories.Count == 0 || categories.Contains(f.Category)) &&
            (customerI3Ds == null || customerI3Ds.Count == 0 || customerI3Ds.Contains(f.CustomerI3D)));
    }

    public Task<Result<List<AssetManagementLicenseContainerDTO>>> SaveOrUpdateLicenseContainers(List<AssetManagementLicenseContainerDTO> containers)
    {
        return SaveOrUpdate<AssetManagementLicenseContainer, AssetManagementLicenseContainerDTO>(containers);
    }

    public Task<Result> DeleteLicenseContainers(List<int> i3Ds)
    {
        return Delete<AssetManagementLicenseContainer>(i3Ds);
    }

    /// <summary>
    /// The products the filter selects; a list that is null or empty does not restrict.
    /// </summary>
    public Task<Result<List<AssetManagementLicenseProductDTO>>> GetLicenseProducts(AssetManagementLicenseProductFilter filter)
    {
        var i3Ds = filter?.I3Ds;
        var containerI3Ds = filter?.ContainerI3Ds;
        return GetByFilter<AssetManagementLicenseProduct, AssetManagementLicenseProductDTO>(f =>
            (i3Ds == null || i3Ds.Count == 0 || i3Ds.Contains(f.I3D)) &&
            (containerI3Ds == null || containerI3Ds.Count == 0 || containerI3Ds.Contains(f.ContainerI3D)));
    }

    public Task<Result<List<AssetManagementLicenseProductDTO>>> SaveOrUpdateLicenseProducts(List<AssetManagementLicenseProductDTO> products)
    {
        return SaveOrUpdate<AssetManagementLicenseProduct, AssetManagementLicenseProductDTO>(products);
    }

    public Task<Result> DeleteLicenseProducts(List<int> i3Ds)
    {
        return Delete<AssetManagementLicenseProduct>(i3Ds);
    }

    /// <summary>
    /// The software entries the filter selects; a list that is null or empty does not restrict.
    /// </summary>
    public Task<Result<List<AssetManagementLicenseSoftwareDTO>>> GetLicenseSoftwares(AssetManagementLicenseSoftwareFilter filter)
    {
        var i3Ds = filter?.I3Ds;
        var productI3Ds = filter?.ProductI3Ds;
        return GetByFilter<AssetManagementLicenseSoftware, AssetManagementLicenseSoftwareDTO>(f =>
            (i3Ds == null || i3Ds.Count == 0 || i3Ds.Contains(f.I3D)) &&
            (productI3Ds == null || productI3Ds.Count == 0 || productI3Ds.Contains(f.ProductI3D)));
    }

    public Task<Result<List<AssetManagementLicenseSoftwareDTO>>> SaveOrUpdateLicenseSoftwares(List<AssetManagementLicenseSoftwareDTO> softwares)
    {
        return SaveOrUpdate<AssetManagementLicenseSoftware, AssetManagementLicenseSoftwareDTO>(softwares);
    }

    public Task<Result> DeleteLicenseSoftwares(List<int> i3Ds)
    {
        return Delete<AssetManagementLicenseSoftware>(i3Ds);
    }

    /// <summary>
    /// The licence sources the filter selects; a list that is null or empty does not restrict.
    /// </summary>
    public Task<Result<List<AssetManagementLicenseLicenseSourceDTO>>> GetLicenseLicenseSources(AssetManagementLicenseLicenseSourceFilter filter)
    {
        var i3Ds = filter?.I3Ds;
        var productI3Ds = filter?.ProductI3Ds;
        return GetByFilter<AssetManagementLicenseLicenseSource, AssetManagementLicenseLicenseSourceDTO>(f =>
            (i3Ds == null || i3Ds.Count == 0 || i3Ds.Contains(f.I3D)) &&
            (productI3Ds == null || productI3Ds.Count == 0 || productI3Ds.Contains(f.ProductI3D)));
    }

    public Task<Result<List<AssetManagementLicenseLicenseSourceDTO>>> SaveOrUpdateLicenseLicenseSources(List<AssetManagementLicenseLicenseSourceDTO> sources)
    {
        return SaveOrUpdate<AssetManagementLicenseLicenseSource, AssetManagementLicenseLicenseSourceDTO>(sources);
    }

    public Task<Result> DeleteLicenseLicenseSources(List<int> i3Ds)
    {
        return Delete<AssetManagementLicenseLicenseSource>(i3Ds);
    }

    private async Task<Result<List<TDto>>> GetByFilter<TEntity, TDto>(Expression<Func<TEntity, bool>> where) where TEntity : class
    {
        var entities = await Session.GetGenericDAO<TEntity>().GetList(where);
        return Result<List<TDto>>.AsSuccess(ObjectMapper.Map<IList<TEntity>, List<TDto>>(entities));
    }

    /// <summary>
    /// Maps the DTOs to entities, saves them and returns them as stored (with their keys).
    /// </summary>
    private async Task<Result<List<TDto>>> SaveOrUpdate<TEntity, TDto>(List<TDto> dtos) where TEntity : class
    {
        var dao = Session.GetGenericDAO<TEntity>();
        var saved = new List<TEntity>();
        foreach (var entity in ObjectMapper.Map<List<TDto>, List<TEntity>>(dtos ?? new List<TDto>()))
        {
            saved.Add(await dao.SaveOrUpdate(entity, false));
        }

        await Session.FlushChanges();
        return Result<List<TDto>>.AsSuccess(ObjectMapper.Map<List<TEntity>, List<TDto>>(saved));
    }

    private async Task<Result> Delete<TEntity>(List<int> i3Ds) where TEntity : Bradefen.Data.Entities.BaseEntity
    {
        if (i3Ds == null || i3Ds.Count == 0)
        {
            return Result.AsSuccess();
        }

        await Session.GetGenericDAO<TEntity>().Delete(f => i3Ds.Contains(f.I3D));
        return Result.AsSuccess();
    }
}
