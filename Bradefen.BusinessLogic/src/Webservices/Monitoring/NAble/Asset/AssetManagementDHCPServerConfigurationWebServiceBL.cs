/*
 * Exposes DHCP server configurations to remote clients: listing all or per customer and saving go
 * straight to the generic base class, while deleting a configuration first removes the rows that
 * hang off it. The delete works from the leaves up: filter records, then subnet IP ranges, then
 * subnets, then the configuration.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads and saves the inventoried DHCP server configurations for remote clients.
    /// </summary>
    public class AssetManagementDHCPServerConfigurationWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementDHCPServerConfiguration, AssetManagementDHCPServerConfigurationDTO>
    {
        public AssetManagementDHCPServerConfigurationWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementDHCPServerConfigurationDTO>> GetAllAssetManagementDHCPServerConfigurations() => GetDTOList();

        public Task<List<AssetManagementDHCPServerConfigurationDTO>> GetAllAssetManagementDHCPServerConfigurationByCustomer(int customerI3D) => GetDTOList(f => f.CustomerI3D == customerI3D);

        public Task<Result<AssetManagementDHCPServerConfigurationDTO>> SaveAssetManagementDHCPServerConfiguration(AssetManagementDHCPServerConfigurationDTO dto) => SaveDTOResult(dto);

        /// <summary>
        /// Deletes the DHCP server configuration with its filter records and subnets (and their IP ranges).
        /// </summary>
        public async Task<Result> DeleteAssetManagementDHCPServerConfigurationById(int i3D)
        {
            // Rows that refer to the configuration or to its subnets are removed before those
            // targets.
            await Session.GetGenericDAO<AssetManagementDHCPFilterRecord>().Delete(f => f.ServerConfigurationI3D == i3D);
            // The subnet keys must be read before the subnets are deleted two lines below; they
            // are cast to int? for the Contains check against ServerSubnetInfoI3D. With no subnets
            // the list is empty and the range delete matches nothing.
            var subnetI3Ds = (await Session.GetGenericDAO<AssetManagementDHCPServerSubnetInfo>().GetList(f => f.ServerConfigurationI3D == i3D)).Select(f => (int?)f.I3D).ToList();
            await Session.GetGenericDAO<AssetManagementDHCPServerSubnetIPRange>().Delete(f => subnetI3Ds.Contains(f.ServerSubnetInfoI3D));
            await Session.GetGenericDAO<AssetManagementDHCPServerSubnetInfo>().Delete(f => f.ServerConfigurationI3D == i3D);
            // Only this last delete's Result reaches the caller.
            return await Delete(f => f.I3D == i3D);
        }
    }
}
