/*
 * Reads, saves and deletes a customer site's SNMP configurations through the generic base class,
 * which turns the entities into DTOs. Reading and deleting both build their condition with
 * Matches, so one filter selects the same rows for either. A list left null or empty, or an
 * IsChecked left null, does not restrict. Saving hands the list to SaveDTOList and returns only
 * the Data of its result.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// The SNMP scan ranges (IP range and community string) of a customer site.
    /// </summary>
    public class CustomerSiteSpecialDeviceSNMPConfigurationsWebServiceBL : AssetManagementItemWebServiceBL<CustomerSiteSpecialDeviceSNMPConfigurations, CustomerSiteSpecialDeviceSNMPConfigurationsDTO>
    {
        public CustomerSiteSpecialDeviceSNMPConfigurationsWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// A null filter, or one whose every part is empty, returns every configuration, because
        /// Matches then accepts each row.
        /// </summary>
        public Task<List<CustomerSiteSpecialDeviceSNMPConfigurationsDTO>> GetCustomerSiteSpecialDeviceSNMPConfigurationsByFilter(CustomerSiteSpecialDeviceSNMPConfigurationsFilter filter, LoggedInUser user)
        {
            return GetDTOList(Matches(filter));
        }

        public async Task<List<CustomerSiteSpecialDeviceSNMPConfigurationsDTO>> SaveOrUpdateCustomerSiteSpecialDeviceSNMPConfigurations(List<CustomerSiteSpecialDeviceSNMPConfigurationsDTO> configurations)
        {
            // A null list becomes an empty one before SaveDTOList is called.
            return (await SaveDTOList(configurations ?? [])).Data;
        }

        /// <summary>
        /// Deletes the configurations that match the filter; a filter that names nothing deletes nothing.
        /// </summary>
        public async Task DeleteCustomerSiteSpecialDeviceSNMPConfigurations(CustomerSiteSpecialDeviceSNMPConfigurationsFilter filter, LoggedInUser user)
        {
            // This test mirrors the clauses in Matches: when every clause would be skipped, the
            // expression is true for each row, so returning here keeps such a filter from deleting
            // every configuration.
            if (filter == null || ((filter.I3Ds ?? []).Count == 0 && (filter.CustomerI3Ds ?? []).Count == 0
                && (filter.CustomerSiteI3Ds ?? []).Count == 0 && (filter.CommunityStrings ?? []).Count == 0 && filter.IsChecked == null))
            {
                return;
            }

            await DAO.Delete(Matches(filter));
        }

        /// <summary>
        /// Reading the filter into locals with ?? [] lets a null filter or null list stand for no
        /// restriction, so the lambda never touches the filter itself.
        /// </summary>
        private static System.Linq.Expressions.Expression<System.Func<CustomerSiteSpecialDeviceSNMPConfigurations, bool>> Matches(CustomerSiteSpecialDeviceSNMPConfigurationsFilter filter)
        {
            List<int> i3Ds = filter?.I3Ds ?? [];
            List<int> customers = filter?.CustomerI3Ds ?? [];
            List<int> sites = filter?.CustomerSiteI3Ds ?? [];
            List<string> communities = filter?.CommunityStrings ?? [];
            bool? isChecked = filter?.IsChecked;
            // The clauses are joined with AND. For example, CustomerI3Ds [5] with IsChecked true
            // matches the checked rows of customer 5 at any site. Once site keys are given, a row
            // with no site never matches.
            return c => (i3Ds.Count == 0 || i3Ds.Contains(c.I3D))
                && (customers.Count == 0 || customers.Contains(c.CustomerI3D))
                && (sites.Count == 0 || (c.CustomerSiteI3D != null && sites.Contains(c.CustomerSiteI3D.Value)))
                && (communities.Count == 0 || communities.Contains(c.CommunityString))
                && (isChecked == null || c.IsChecked == isChecked.Value);
        }
    }
}
