/*
 * Exposes asset management domain operations to the web service layer by converting between
 * AssetManagementDomainDTO and the AssetManagementDomain entity and delegating to
 * AssetManagementDomainBL. Each mapping call converts the incoming DTO to an entity with the
 * inherited ObjectMapper, awaits the business method on the same DAOSession, and maps the returned
 * entity back to a DTO. SaveFullDomain and GetFullDomain reuse the instance built in the
 * constructor, while every other method constructs a fresh AssetManagementDomainBL from Session
 * per call. Methods taking only ids, names or dates pass them straight through without mapping.
 */
using Bradefen.BusinessLogic.Monitoring.Inventories;
using AutoMapper;
using Bradefen.Data.Entities.Monitoring.Inventories;
using Bradefen.Data.WebServices.Monitoring.Inventories;
using Bradefen.DAO;
using Bradefen.Core;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.Inventories;

public class AssetManagementDomainWebServiceBL : BaseBL
{
    /// <summary>
    /// Created once in the constructor from the same session that BaseBL receives; only
    /// SaveFullDomain and GetFullDomain read it.
    /// </summary>
    private AssetManagementDomainBL _assetManagementDomainBl;

    public AssetManagementDomainWebServiceBL(DAOSession session) : base(session) 
    {
        _assetManagementDomainBl = new AssetManagementDomainBL(session);
    }

    public async Task<bool> MatchDomainWithCustomer(int customerI3D, string domainName)
    {
        AssetManagementDomainBL assetManagementDomainBl = new AssetManagementDomainBL(Session);

        return await assetManagementDomainBl.MatchDomainWithCustomer(customerI3D, domainName);
    }

    public async Task<AssetManagementDomainDTO> SaveOrUpdateAssetManagementDomain(AssetManagementDomainDTO domain)
    {
        // A null DTO skips both mapping and the business call, so the caller gets an empty, newly
        // constructed DTO rather than null.
        if (domain is not null)
        {
            // Mapping onto a fresh entity means only the values the mapping configuration copies
            // from the DTO reach the business layer.
            var domainToSave =
                ObjectMapper.Map<AssetManagementDomainDTO, AssetManagementDomain>(domain,
                    new AssetManagementDomain());

            AssetManagementDomainBL assetManagementDomainBl = new AssetManagementDomainBL(Session);

            return ObjectMapper.Map<AssetManagementDomain, AssetManagementDomainDTO>(
                await assetManagementDomainBl.SaveOrUpdateAssetManagementDomain(domainToSave),
                new AssetManagementDomainDTO());
        }

        return new AssetManagementDomainDTO();
    }

    public async Task DeleteAssetManagementDomain(AssetManagementDomainDTO domain)
    {
        // A null DTO makes this a no-op: nothing is mapped and no delete is issued.
        if (domain is not null)
        {
            var domainToDelete =
                ObjectMapper.Map<AssetManagementDomainDTO, AssetManagementDomain>(domain, new AssetManagementDomain());

            AssetManagementDomainBL assetManagementDomainBl = new AssetManagementDomainBL(Session);

            await assetManagementDomainBl.DeleteAssetManagementDomain(domainToDelete);
        }
    }

    public async Task<List<AssetManagementDomainDTO>> GetAssetManagementDomains()
    {
        AssetManagementDomainBL assetManagementDomainBl = new AssetManagementDomainBL(Session);
        var assetManagementDomains = await assetManagementDomainBl.GetAssetManagementDomains();

        // An empty list from the business layer maps to an empty DTO list, not to null.
        return ObjectMapper.Map<List<AssetManagementDomain>,
            List<AssetManagementDomainDTO>>(assetManagementDomains, new List<AssetManagementDomainDTO>());
    }

    public async Task<bool> UpdateLastInventoryActivityByCustomer(int customerId, string domainName)
    {
        var assetManagementCustomerBL = new AssetManagementDomainBL(Session);
        return await assetManagementCustomerBL.UpdateLastInventoryActivityByCustomer(customerId, domainName);
    }

    public async Task<bool> CheckLastActivityInventoryByCustomer(int customerId, string domainName,
        DateTime? lastActivityDate)
    {
        var assetManagementCustomerBL = new AssetManagementDomainBL(Session);
        return await assetManagementCustomerBL.CheckLastActivityInventoryByCustomer(customerId, domainName,
            lastActivityDate);
    }

    /// <summary>
    /// There is no null branch here, unlike SaveOrUpdateAssetManagementDomain, and the mapped
    /// entity is always wrapped with AsSuccess; any exception from mapping or the awaited save
    /// propagates to the caller.
    /// </summary>
    public async Task<Result<AssetManagementDomainDTO>> SaveFullDomain(AssetManagementDomainDTO domain)
    {
        AssetManagementDomain assetManagementDomainMapper =
            ObjectMapper.Map<AssetManagementDomainDTO, AssetManagementDomain>(domain);
        var assetManagementDomain = await _assetManagementDomainBl.SaveFullDomain(assetManagementDomainMapper);
        var assetManagementDomainDTO =
            ObjectMapper.Map<AssetManagementDomain, AssetManagementDomainDTO>(assetManagementDomain);

        return Result<AssetManagementDomainDTO>.AsSuccess(assetManagementDomainDTO);
    }

    public async Task<Result<AssetManagementDomainDTO>> GetFullDomain(int domainI3D)
    {
        // The lookup result is mapped and always returned with AsSuccess, so no not-found case is
        // distinguished at this level.
        var assetManagementDomain = await _assetManagementDomainBl.GetFullDomain(domainI3D);
        var assetManagementDomainDTO =
            ObjectMapper.Map<AssetManagementDomain, AssetManagementDomainDTO>(assetManagementDomain);

        return Result<AssetManagementDomainDTO>.AsSuccess(assetManagementDomainDTO);
    }

    public async Task<Result> DeleteFullDomainByCustomerI3D(int customeri3D)
    {
        // The id is checked against 0 by the guard before any business object is created; the
        // Result from the business layer is returned unchanged.
        Guard.NotLessOrEqualThan(customeri3D, 0, nameof(customeri3D), "I3D must be greater than 0.");
        AssetManagementDomainBL assetManagementDomainBl = new AssetManagementDomainBL(Session);
        return await assetManagementDomainBl.DeleteFullDomainByCustomerI3D(customeri3D);
    }
}
