using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using NHibernate;
using NHibernate.Linq;
using ISession = NHibernate.ISession;

namespace Bradefen.DAO.AssetManagement
{
    /// <summary>
    /// Queries over the asset-management devices that join other inventory tables or group the devices.
    /// </summary>
    public class AssetManagementDAO : BaseDAO
    {
        public AssetManagementDAO(ISession session) : base(session)
        {
        }

        /// <summary>
        /// The devices of a customer on which the application is installed in the given version.
        /// </summary>
        public async Task<IList<AssetManagementDevice>> GetAllDevicesByApplicationNameAndCustomer(string applicationName, string version, int customerI3D)
        {
            var deviceI3Ds = Session.Query<AssetManagementApplication>()
                .Where(a => a.DisplayName == applicationName && a.Version == version)
                .Select(a => a.DeviceI3D);
            return await Session.Query<AssetManagementDevice>()
                .Where(d => d.CustomerI3D == customerI3D && deviceI3Ds.Contains(d.I3D))
                .ToListAsync();
        }

        /// <summary>
        /// The devices on which the application is installed.
        /// </summary>
        public async Task<IList<AssetManagementDevice>> GetAllDevicesByApplicationName(string applicationName)
        {
            var deviceI3Ds = Session.Query<AssetManagementApplication>()
                .Where(a => a.DisplayName == applicationName)
                .Select(a => a.DeviceI3D);
            return await Session.Query<AssetManagementDevice>()
                .Where(d => deviceI3Ds.Contains(d.I3D))
                .ToListAsync();
        }

        /// <summary>
        /// The device classes of a customer's devices, each with the number of devices in it.
        /// </summary>
        public async Task<IList<DeviceCountHelper>> GetAllAssetManagementClassifications(int customerI3D)
        {
            var groups = await Session.Query<AssetManagementDevice>()
                .Where(d => d.CustomerI3D == customerI3D)
                .GroupBy(d => d.DeviceClass)
                .Select(g => new { DeviceClass = g.Key, Count = g.Count() })
                .ToListAsync();
            return groups.Select(g => new DeviceCountHelper { PropertyName = g.DeviceClass, DeviceCount = g.Count }).ToList();
        }

        /// <summary>
        /// The I3Ds of a customer's devices.
        /// </summary>
        public async Task<IList<int>> GetAllDeviceI3DsFromCustomer(int customerI3D)
        {
            return await Session.Query<AssetManagementDevice>()
                .Where(d => d.CustomerI3D == customerI3D)
                .Select(d => d.I3D)
                .ToListAsync();
        }
    }
}
