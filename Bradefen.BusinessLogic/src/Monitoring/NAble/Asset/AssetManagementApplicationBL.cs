using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the applications installed on a device.
    /// </summary>
    public class AssetManagementApplicationBL : BaseBL
    {
        public AssetManagementApplicationBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every application of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementApplicationsFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementApplication>().Delete(f => f.DeviceI3D == deviceI3D);
        }

        /// <summary>
        /// Each application (name and version) once, with the number of devices it is installed on.
        /// </summary>
        public Task<IList<DeviceCountHelper>> GetAllApplicationsWithDeviceCount()
        {
            return CountDevicesPerApplication(Session.GetGenericDAO<AssetManagementApplication>().Query());
        }

        /// <summary>
        /// As <see cref="GetAllApplicationsWithDeviceCount"/>, over the devices of the customer.
        /// </summary>
        public Task<IList<DeviceCountHelper>> GetAllApplicationsWithDeviceCountByCustomerI3D(int customerI3D)
        {
            var deviceI3Ds = Session.GetGenericDAO<AssetManagementDevice>().Query()
                .Where(d => d.CustomerI3D == customerI3D)
                .Select(d => d.I3D);
            return CountDevicesPerApplication(Session.GetGenericDAO<AssetManagementApplication>().Query()
                .Where(a => deviceI3Ds.Contains(a.DeviceI3D)));
        }

        private static async Task<IList<DeviceCountHelper>> CountDevicesPerApplication(IQueryable<AssetManagementApplication> applications)
        {
            var groups = await applications
                .GroupBy(a => new { a.DisplayName, a.Version })
                .Select(g => new { g.Key.DisplayName, g.Key.Version, Count = g.Count() })
                .ToListAsync();
            return groups.Select(g => new DeviceCountHelper { PropertyName = g.DisplayName, Version = g.Version, DeviceCount = g.Count }).ToList();
        }
    }
}
