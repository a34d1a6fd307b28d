/*
 * Deletes every directory row of one customer, limited to one site when the filter names one. The
 * user and group I3Ds are collected first, because the membership links only reference those ids
 * and carry no customer or site. With the ids known, the user-to-group and group-to-group links
 * are removed, and then each directory object table is cleared with the same customer and site
 * condition.
 */
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.Monitoring.AssetManagement.Filters;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ActiveDirectory;

/// <summary>
/// Removes the Active Directory data read from a customer's directory. A filter without a site
/// takes the data of every site of the customer.
/// </summary>
public class AssetManagementADWebServiceBL : BaseBL
{
    public AssetManagementADWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task DeleteAdDataByFilter(AssetManagementAdFilter filter)
    {
        // A null filter is stopped here, before any query or delete runs.
        Guard.NotNull(filter, nameof(filter));

        var customerI3D = filter.CustomerI3D;
        var siteI3D = filter.CustomerSiteI3D;
        // Each condition below starts with "anySite ||", so a null site drops the site test: with
        // CustomerSiteI3D null every site of the customer goes, and with site 5 only rows of site
        // 5 go.
        var anySite = !siteI3D.HasValue;

        // The links between users and groups go first, as they point at the rows deleted below.
        var userI3Ds = await Session.GetGenericDAO<AssetManagementADUser>().Query()
            .Where(u => u.CustomerI3D == customerI3D && (anySite || u.CustomerSiteI3D == siteI3D)).Select(u => u.I3D).ToListAsync();
        var groupI3Ds = await Session.GetGenericDAO<AssetManagementADGroup>().Query()
            .Where(g => g.CustomerI3D == customerI3D && (anySite || g.CustomerSiteI3D == siteI3D)).Select(g => g.I3D).ToListAsync();
        // When no user or group matched, no link can point at rows about to be deleted, so both
        // link deletes are skipped.
        if (userI3Ds.Count > 0 || groupI3Ds.Count > 0)
        {
            // A link goes when either its user or its group is being deleted, so neither side is
            // left pointing at a removed row.
            await Session.GetGenericDAO<AssetManagementADUserToGroup>().Delete(l => userI3Ds.Contains(l.UserI3D) || groupI3Ds.Contains(l.GroupI3D));
            // Either end is enough, so a link from another site's group to one of these groups is
            // removed as well.
            await Session.GetGenericDAO<AssetManagementADGroupToGroup>().Delete(l => groupI3Ds.Contains(l.ParentGroupI3D) || groupI3Ds.Contains(l.ChildGroupI3D));
        }

        // Users and groups are deleted only after their links are gone; the remaining tables use
        // the same customer and site condition.
        await Session.GetGenericDAO<AssetManagementADUser>().Delete(e => e.CustomerI3D == customerI3D && (anySite || e.CustomerSiteI3D == siteI3D));
        await Session.GetGenericDAO<AssetManagementADGroup>().Delete(e => e.CustomerI3D == customerI3D && (anySite || e.CustomerSiteI3D == siteI3D));
        await Session.GetGenericDAO<AssetManagementADComputer>().Delete(e => e.CustomerI3D == customerI3D && (anySite || e.CustomerSiteI3D == siteI3D));
        await Session.GetGenericDAO<AssetManagementADContact>().Delete(e => e.CustomerI3D == customerI3D && (anySite || e.CustomerSiteI3D == siteI3D));
        await Session.GetGenericDAO<AssetManagementADForeignSecurityPrincipal>().Delete(e => e.CustomerI3D == customerI3D && (anySite || e.CustomerSiteI3D == siteI3D));
        await Session.GetGenericDAO<AssetManagementADInetOrgPerson>().Delete(e => e.CustomerI3D == customerI3D && (anySite || e.CustomerSiteI3D == siteI3D));
        await Session.GetGenericDAO<AssetManagementADVolume>().Delete(e => e.CustomerI3D == customerI3D && (anySite || e.CustomerSiteI3D == siteI3D));
        await Session.GetGenericDAO<AssetManagementADBuiltInDomain>().Delete(e => e.CustomerI3D == customerI3D && (anySite || e.CustomerSiteI3D == siteI3D));
        await Session.GetGenericDAO<AssetManagementADOrganizationalUnit>().Delete(e => e.CustomerI3D == customerI3D && (anySite || e.CustomerSiteI3D == siteI3D));
    }
}
