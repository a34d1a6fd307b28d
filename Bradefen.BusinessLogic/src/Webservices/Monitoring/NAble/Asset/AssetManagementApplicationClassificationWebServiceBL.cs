/*
 * Keeps application classifications and the products assigned to them, reading, saving and
 * deleting both through generic DAOs of the session handed to BaseBL. Adding and updating share
 * one private Save that maps the DTO to an entity, stores it and maps the stored entity back.
 * Product reads build one NHibernate query, and each set filter field adds a condition to it.
 */
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.DocuBoard;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The classifications of applications and the products (application names) assigned to them.
/// </summary>
public class AssetManagementApplicationClassificationWebServiceBL : BaseBL
{
    public AssetManagementApplicationClassificationWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<IList<AssetManagementApplicationClassificationsDTO>> GetAllClassifications()
    {
        var classifications = await Session.GetGenericDAO<AssetManagementApplicationClassifications>().GetList();
        return ObjectMapper.Map<IList<AssetManagementApplicationClassifications>, List<AssetManagementApplicationClassificationsDTO>>(classifications);
    }

    public Task<AssetManagementApplicationClassificationsDTO> AddNewClassification(AssetManagementApplicationClassificationsDTO classification)
    {
        // This takes the same path as UpdateClassification. SaveOrUpdate, not this method, decides
        // between insert and update.
        return Save<AssetManagementApplicationClassificationsDTO, AssetManagementApplicationClassifications>(classification);
    }

    public Task<AssetManagementApplicationClassificationsDTO> UpdateClassification(AssetManagementApplicationClassificationsDTO classification)
    {
        return Save<AssetManagementApplicationClassificationsDTO, AssetManagementApplicationClassifications>(classification);
    }

    public Task DeleteClassifiaction(AssetManagementApplicationClassificationsDTO classification)
    {
        Guard.NotNull(classification, nameof(classification));
        // Only the DTO's I3D picks the row; its other fields are ignored.
        return Session.GetGenericDAO<AssetManagementApplicationClassifications>().Delete(c => c.I3D == classification.I3D);
    }

    /// <summary>
    /// Assigns the product to its classification.
    /// </summary>
    public Task<AssetManagementApplicationClassificationProductsDTO> SetClassification(AssetManagementApplicationClassificationProductsDTO product)
    {
        return Save<AssetManagementApplicationClassificationProductsDTO, AssetManagementApplicationClassificationProducts>(product);
    }

    public Task RemoveClassification(AssetManagementApplicationClassificationProductsDTO product)
    {
        Guard.NotNull(product, nameof(product));
        return Session.GetGenericDAO<AssetManagementApplicationClassificationProducts>().Delete(p => p.I3D == product.I3D);
    }

    public Task<IList<AssetManagementApplicationClassificationProductsDTO>> GetAllClassifiedProducts()
    {
        // Relies on a new ClassifiedProductsFilter leaving its fields null, so no condition is
        // added and every product is returned.
        return GetClassifiedProductsByFilter(new ClassifiedProductsFilter());
    }

    /// <summary>
    /// A filter field left null does not restrict by that field.
    /// </summary>
    public async Task<IList<AssetManagementApplicationClassificationProductsDTO>> GetClassifiedProductsByFilter(ClassifiedProductsFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementApplicationClassificationProducts>().Query();
        // Conditions combine as AND, and a non-null but empty list matches no product. For
        // example, ClassificationI3Ds [3] with IsDsgvoRelevant true keeps only the relevant
        // products of classification 3.
        if (filter?.I3Ds != null) query = query.Where(p => filter.I3Ds.Contains(p.I3D));
        if (filter?.ClassificationI3Ds != null) query = query.Where(p => filter.ClassificationI3Ds.Contains(p.Classification.I3D));
        if (filter?.IsDsgvoRelevant != null) query = query.Where(p => p.IsDsgvoRelevant == filter.IsDsgvoRelevant.Value);

        // The built query runs against the database only here.
        var products = await query.ToListAsync();
        return ObjectMapper.Map<List<AssetManagementApplicationClassificationProducts>, List<AssetManagementApplicationClassificationProductsDTO>>(products);
    }

    private async Task<TDto> Save<TDto, TEntity>(TDto dto) where TEntity : class
    {
        Guard.NotNull(dto, nameof(dto));
        // The entity returned by SaveOrUpdate, not the one passed in, is mapped back, so the
        // caller gets what the save produced.
        var saved = await Session.GetGenericDAO<TEntity>().SaveOrUpdate(ObjectMapper.Map<TDto, TEntity>(dto));
        return ObjectMapper.Map<TEntity, TDto>(saved);
    }
}
