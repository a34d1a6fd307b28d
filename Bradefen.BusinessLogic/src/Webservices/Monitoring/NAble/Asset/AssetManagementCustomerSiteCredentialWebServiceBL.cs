/*
 * Serves the credentials the inventory uses at customers to remote clients. GetCredentials turns a
 * filter into one predicate for the base class's GetDTOList, SaveCredentials returns only the data
 * of the base class's save result, and DeleteCredentials deletes by key through the DAO. A list in
 * the filter that is null or empty does not restrict by its property.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.Monitoring.AssetManagement;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// The credentials the inventory uses at a customer (optionally per site, IP range or domain).
    /// </summary>
    public class AssetManagementCustomerSiteCredentialWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementCustomerSiteCredential, AssetManagementCustomerSiteCredentialDTO>
    {
        public AssetManagementCustomerSiteCredentialWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// The credentials that match the filter. With site keys given (or OnlyOwnCustomerSite set), only
        /// those of the sites, plus those of no site when IncludeDefaultCustomerSite is set.
        /// </summary>
        public Task<List<AssetManagementCustomerSiteCredentialDTO>> GetCredentials(AssetManagementCustomerSiteCredentialFilter filter, LoggedInUser user)
        {
            // A null filter is replaced by a default one, so the reads below never dereference
            // null.
            filter ??= new AssetManagementCustomerSiteCredentialFilter();
            // Null lists become empty ones, and an empty list adds no condition below, so it
            // matches every credential rather than none.
            List<int> i3Ds = filter.CredentialI3Ds ?? [];
            List<int> customers = filter.CustomerI3Ds ?? [];
            List<int> sites = filter.CustomerSiteI3Ds ?? [];
            // Site keys only restrict when some are given or OnlyOwnCustomerSite is set. Example:
            // sites [5] with includeDefault gives the credentials of site 5 plus those with no
            // site, while OnlyOwnCustomerSite with no sites and no includeDefault matches nothing
            // through this term.
            bool anySite = sites.Count == 0 && !filter.OnlyOwnCustomerSite;
            bool includeDefault = filter.IncludeDefaultCustomerSite;
            AssetManagementCustomerSiteCredentialKind? kind = filter.Kind;
            bool onlyActive = filter.OnlyActive;

            // All terms are joined with AND; a null kind matches every kind, and onlyActive false
            // keeps deactivated credentials too.
            return GetDTOList(c => (i3Ds.Count == 0 || i3Ds.Contains(c.I3D))
                && (customers.Count == 0 || customers.Contains(c.CustomerI3D))
                && (anySite || (c.CustomerSiteI3D != null && sites.Contains(c.CustomerSiteI3D.Value)) || (includeDefault && c.CustomerSiteI3D == null))
                && (kind == null || c.Kind == kind.Value)
                && (!onlyActive || !c.IsDeactivated));
        }

        public async Task<AssetManagementCustomerSiteCredentialDTO> SaveCredentials(AssetManagementCustomerSiteCredentialDTO credential, LoggedInUser user)
        {
            // Only Data of the save result is returned, so its status and message do not reach the
            // caller.
            return (await SaveDTOResult(credential)).Data;
        }

        public Task<int> DeleteCredentials(int credentialI3D)
        {
            return DAO.Delete(c => c.I3D == credentialI3D);
        }
    }
}
