using Bradefen.Data.Entities.Monitoring.Inventories;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Monitoring.Inventories;

/// <summary>
/// Stores the customers' domains (the roots of their AD forests) and the time their inventory was last active.
/// </summary>
public class AssetManagementDomainBL : BaseBL
{
    public AssetManagementDomainBL(DAOSession session) : base(session)
    {
    }

    private Task<AssetManagementDomain> GetDomain(int customerI3D, string domainName)
    {
        return Session.GetGenericDAO<AssetManagementDomain>()
            .GetEntity(d => d.CustomerI3D == customerI3D && d.DomainName == domainName);
    }

    /// <summary>
    /// True when the domain belongs to the customer. A domain no customer holds yet is recorded for this customer.
    /// </summary>
    public async Task<bool> MatchDomainWithCustomer(int customerI3D, string domainName)
    {
        var domains = await Session.GetGenericDAO<AssetManagementDomain>().GetList(d => d.DomainName == domainName);
        if (domains.Count == 0)
        {
            await SaveOrUpdateAssetManagementDomain(new AssetManagementDomain { CustomerI3D = customerI3D, DomainName = domainName });
            return true;
        }

        return domains.Any(d => d.CustomerI3D == customerI3D);
    }

    public Task<AssetManagementDomain> SaveOrUpdateAssetManagementDomain(AssetManagementDomain domain)
    {
        return Session.GetGenericDAO<AssetManagementDomain>().SaveOrUpdate(domain);
    }

    public Task DeleteAssetManagementDomain(AssetManagementDomain domain)
    {
        return Session.GetGenericDAO<AssetManagementDomain>().Delete(domain);
    }

    public async Task<List<AssetManagementDomain>> GetAssetManagementDomains()
    {
        return (await Session.GetGenericDAO<AssetManagementDomain>().GetList()).ToList();
    }

    /// <summary>
    /// Sets the domain's last inventory activity to now; false when the customer has no such domain.
    /// </summary>
    public async Task<bool> UpdateLastInventoryActivityByCustomer(int customerId, string domainName)
    {
        var domain = await GetDomain(customerId, domainName);
        if (domain == null)
        {
            return false;
        }

        domain.LastActivityDate = DateTime.Now;
        await SaveOrUpdateAssetManagementDomain(domain);
        return true;
    }

    /// <summary>
    /// True when the customer's domain had inventory activity after the given date (or at all, when no date is given).
    /// </summary>
    public async Task<bool> CheckLastActivityInventoryByCustomer(int customerId, string domainName, DateTime? lastActivityDate)
    {
        var domain = await GetDomain(customerId, domainName);
        if (domain?.LastActivityDate == null)
        {
            return false;
        }

        return lastActivityDate == null || domain.LastActivityDate > lastActivityDate;
    }

    /// <summary>
    /// Saves the domain with its forests. For a stored domain the given forests replace the stored ones: those are
    /// deleted with their lists, and the given ones are stored as new rows.
    /// </summary>
    public async Task<AssetManagementDomain> SaveFullDomain(AssetManagementDomain domain)
    {
        if (domain.I3D != 0)
        {
            var forestDao = Session.GetGenericDAO<AssetManagementADForest>();
            var stored = await forestDao.GetList(f => f.AssetManagementDomainI3D == domain.I3D);
            if (stored.Count > 0)
            {
                await forestDao.Delete(stored);
            }

            foreach (var forest in domain.Forests ?? [])
            {
                forest.I3D = 0;
                foreach (var site in forest.Sites ?? []) { site.I3D = 0; foreach (var subnet in site.Subnets ?? []) subnet.I3D = 0; }
                foreach (var siteLink in forest.SiteLinks ?? []) siteLink.I3D = 0;
                foreach (var replication in forest.Replications ?? []) replication.I3D = 0;
                foreach (var adDomain in forest.Domains ?? [])
                {
                    adDomain.I3D = 0;
                    foreach (var trust in adDomain.Trusts ?? []) trust.I3D = 0;
                    foreach (var controller in adDomain.DomainControllers ?? []) controller.I3D = 0;
                }
            }
        }

        return await SaveOrUpdateAssetManagementDomain(domain);
    }

    public Task<AssetManagementDomain> GetFullDomain(int domainI3D)
    {
        return Session.GetGenericDAO<AssetManagementDomain>().GetById(domainI3D);
    }

    public async Task<Result> DeleteFullDomainByCustomerI3D(int customerI3D)
    {
        var domains = await Session.GetGenericDAO<AssetManagementDomain>().GetList(d => d.CustomerI3D == customerI3D);
        if (domains.Count == 0)
        {
            return Result.AsWarning($"Customer {customerI3D} has no domain.");
        }

        await Session.GetGenericDAO<AssetManagementDomain>().Delete(domains);
        return Result.AsSuccess();
    }
}
