using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads and saves the state change notifications of monitored devices for remote clients.
    /// </summary>
    public class AssetManagementNotificationWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementNotification, AssetManagementNotificationDTO>
    {
        public AssetManagementNotificationWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementNotificationDTO>> GetNotificationListByHelpdeskID(int helpdeskI3D) =>
            GetDTOList(f => f.HelpdeskI3D == helpdeskI3D);

        public Task<List<AssetManagementNotificationDTO>> GetNotificationListByCustomerID(int customerI3D) =>
            GetDTOList(f => f.CustomerI3D == customerI3D);

        /// <summary>
        /// The notifications of the device; the notification keeps the device's key as text.
        /// </summary>
        public Task<List<AssetManagementNotificationDTO>> GetNotificationListByDeviceID(string deviceI3D) =>
            GetDTOList(f => f.DeviceI3D == deviceI3D);

        public Task<Result<AssetManagementNotificationDTO>> SaveOrUpdateNotification(AssetManagementNotificationDTO notification) =>
            SaveDTOResult(notification);
    }
}
