using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.DocuBoard.Device;
using Bradefen.Interfaces.Monitoring.PermanentToken;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// The special devices of a customer site (the master and the fallback device of each role).
    /// </summary>
    public class CustomerSiteSpecialDeviceWebServiceBL : AssetManagementItemWebServiceBL<CustomerSiteSpecialDevice, CustomerSiteSpecialDeviceDTO>
    {
        public CustomerSiteSpecialDeviceWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// The special devices that match the filter. With site keys given (or OnlyOwn set), only the
        /// devices of those sites, plus those of no site when IncludeDefaultCustomerSite is set.
        /// </summary>
        public Task<List<CustomerSiteSpecialDeviceDTO>> GetSpecialDevices(CustomerSiteSpecialDeviceFilter filter, LoggedInUser user)
        {
            filter ??= new CustomerSiteSpecialDeviceFilter();
            List<int> customers = filter.CustomerI3Ds ?? [];
            List<int> sites = filter.CustomerSiteI3Ds ?? [];
            List<int> devices = filter.DeviceI3Ds ?? [];
            List<CustomerSiteSpecialDeviceRole> roles = filter.Roles ?? [];
            bool anySite = sites.Count == 0 && !filter.OnlyOwn;
            bool includeDefault = filter.IncludeDefaultCustomerSite;

            return GetDTOList(d => (customers.Count == 0 || customers.Contains(d.CustomerI3D))
                && (anySite || (d.CustomerSiteI3D != null && sites.Contains(d.CustomerSiteI3D.Value)) || (includeDefault && d.CustomerSiteI3D == null))
                && (devices.Count == 0 || devices.Contains(d.DeviceI3D))
                && (roles.Count == 0 || roles.Contains(d.Role)));
        }

        /// <summary>
        /// Sets the device that holds the role at the customer site; without a device the role is
        /// taken away from the site (and null is returned).
        /// </summary>
        public async Task<CustomerSiteSpecialDeviceDTO> UpdateSpecialDevice(int? customerI3D, int? customerSiteI3D, int? deviceI3D, CustomerSiteSpecialDeviceRole role)
        {
            int customer = customerI3D ?? 0;
            CustomerSiteSpecialDevice entity = (await DAO.GetList(d => d.CustomerI3D == customer && d.CustomerSiteI3D == customerSiteI3D && d.Role == role)).FirstOrDefault();

            if (deviceI3D == null)
            {
                if (entity != null)
                {
                    await DAO.Delete(entity);
                }

                return null;
            }

            entity ??= new CustomerSiteSpecialDevice { CustomerI3D = customer, CustomerSiteI3D = customerSiteI3D, Role = role };
            entity.DeviceI3D = deviceI3D.Value;
            return ObjectMapper.Map<CustomerSiteSpecialDevice, CustomerSiteSpecialDeviceDTO>(await DAO.SaveOrUpdate(entity));
        }

        /// <summary>
        /// Asks the agents of the site's special devices to run the agent deployment rules now.
        /// </summary>
        public async Task ForceCustomerSiteSpecialDeviceAgentDeployment(int customerI3D, int? customerSiteI3D)
        {
            List<int> deviceI3Ds = (await DAO.GetList(d => d.CustomerI3D == customerI3D && d.CustomerSiteI3D == customerSiteI3D))
                .Select(d => d.DeviceI3D).ToList();
            if (deviceI3Ds.Count == 0)
            {
                return;
            }

            var deviceGuids = (await Session.GetGenericDAO<AssetManagementDevice>().GetList(d => deviceI3Ds.Contains(d.I3D) && d.DeviceGuid != null))
                .Select(d => d.DeviceGuid.Value).ToList();
            await new PermanentLoginTokenBL(Session).UpdateRequestType(deviceGuids, TokenRequestType.ExecuteAgentDeploymentRule);
        }
    }
}
