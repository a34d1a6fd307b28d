/*
 * Reads, saves and deletes special-device configurations of customer sites for remote clients.
 * Reads and deletes share one filter rule: the key, customer and site lists each restrict only
 * when non-empty, and a configuration without a site does not match a site list. Saves go through
 * the base SaveDTOList and return its data.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.DocuBoard.Device;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// The settings of a customer site's special devices (AD inventory, package share, network scan).
    /// </summary>
    public class CustomerSiteSpecialDeviceConfigurationWebServiceBL : AssetManagementItemWebServiceBL<CustomerSiteSpecialDeviceConfiguration, CustomerSiteSpecialDeviceConfigurationDTO>
    {
        public CustomerSiteSpecialDeviceConfigurationWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<CustomerSiteSpecialDeviceConfigurationDTO>> GetCustomerSiteSpecialDeviceConfigurations(CustomerSiteSpecialDeviceConfigurationFilter filter, LoggedInUser user)
        {
            List<int> i3Ds = filter?.I3Ds ?? [];
            List<int> customers = filter?.CustomerI3Ds ?? [];
            List<int> sites = filter?.CustomerSiteI3Ds ?? [];
            // An empty or null filter puts no condition on any column and so matches every
            // configuration.
            return GetDTOList(c => (i3Ds.Count == 0 || i3Ds.Contains(c.I3D))
                && (customers.Count == 0 || customers.Contains(c.CustomerI3D))
                && (sites.Count == 0 || (c.CustomerSiteI3D != null && sites.Contains(c.CustomerSiteI3D.Value))));
        }

        public async Task<List<CustomerSiteSpecialDeviceConfigurationDTO>> SaveOrUpdateCustomerSiteSpecialDeviceConfigurations(List<CustomerSiteSpecialDeviceConfigurationDTO> configurations)
        {
            // A null list is replaced by an empty one before saving, and only the Data of the base
            // result is returned.
            return (await SaveDTOList(configurations ?? [])).Data;
        }

        /// <summary>
        /// Deletes the configurations that match the filter and returns how many were deleted; a
        /// filter that names nothing deletes nothing.
        /// </summary>
        public async Task<int> DeleteCustomerSiteSpecialDeviceConfigurations(CustomerSiteSpecialDeviceConfigurationFilter filter, LoggedInUser user)
        {
            List<int> i3Ds = filter?.I3Ds ?? [];
            List<int> customers = filter?.CustomerI3Ds ?? [];
            List<int> sites = filter?.CustomerSiteI3Ds ?? [];
            // Unlike the read, an empty filter stops here with 0, so it cannot match and delete
            // every configuration.
            if (i3Ds.Count == 0 && customers.Count == 0 && sites.Count == 0)
            {
                return 0;
            }

            // The count DAO.Delete returns is passed through as the number of deleted
            // configurations.
            return await DAO.Delete(c => (i3Ds.Count == 0 || i3Ds.Contains(c.I3D))
                && (customers.Count == 0 || customers.Contains(c.CustomerI3D))
                && (sites.Count == 0 || (c.CustomerSiteI3D != null && sites.Contains(c.CustomerSiteI3D.Value))));
        }
    }
}
