using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads, saves and deletes the Windows services inventoried on devices for remote clients.
    /// </summary>
    public class AssetManagementServiceWebServiceBL : BaseBL
    {
        public AssetManagementServiceWebServiceBL(DAOSession session) : base(session)
        {
        }

        private GenericDAO<AssetManagementService> DAO => Session.GetGenericDAO<AssetManagementService>();

        public async Task<List<AssetManagementServiceDTO>> GetAllAssetManagementServiceByDeviceId(int deviceI3D) =>
            ToDTOs(await DAO.GetList(f => f.DeviceI3D == deviceI3D));

        /// <summary>
        /// The services matching every list the filter sets (empty or null: not restricted); the
        /// customers restrict to the services of their devices.
        /// </summary>
        public async Task<List<AssetManagementServiceDTO>> GetAllAssetManagementServicesByFilter(AssetManagementServiceFilter filter)
        {
            List<int> deviceI3Ds = filter?.DeviceI3Ds ?? [];
            IList<long> i3Ds = filter?.I3Ds ?? [];
            IList<string> names = filter?.ServiceName ?? [];
            IList<int> customerI3Ds = filter?.CustomerI3Ds ?? [];
            List<int> customerDeviceI3Ds = [];
            foreach (int customerI3D in customerI3Ds)
            {
                customerDeviceI3Ds.AddRange(await Session.GetGenericDAO<AssetManagementDevice>().Query()
                    .Where(d => d.CustomerI3D == customerI3D).Select(d => d.I3D).ToListAsync());
            }

            return ToDTOs(await DAO.GetList(f => (deviceI3Ds.Count == 0 || deviceI3Ds.Contains(f.DeviceI3D))
                && (i3Ds.Count == 0 || i3Ds.Contains(f.I3D)) && (names.Count == 0 || names.Contains(f.ServiceName))
                && (customerI3Ds.Count == 0 || customerDeviceI3Ds.Contains(f.DeviceI3D))));
        }

        public async Task<List<AssetManagementServiceDTO>> GetAllAssetManagementServiceList() => ToDTOs(await DAO.GetList());

        /// <summary>
        /// Each service name once, with one of its captions, ordered by name.
        /// </summary>
        public async Task<Result<List<AssetManagementServiceNameDTO>>> GetAssetManagementServiceListDistinct()
        {
            var names = await DAO.Query().Where(f => f.ServiceName != null)
                .GroupBy(f => f.ServiceName)
                .Select(g => new AssetManagementServiceNameDTO { ServiceName = g.Key, Caption = g.Max(f => f.Caption) })
                .OrderBy(f => f.ServiceName)
                .ToListAsync();
            return Result<List<AssetManagementServiceNameDTO>>.AsSuccess(names);
        }

        /// <summary>
        /// Saves each service: the stored service of the same device and name is updated when the
        /// incoming one differs from it, and a service not stored yet is inserted.
        /// </summary>
        public async Task<Result> SaveOrUpdateServiceList(List<AssetManagementServiceDTO> services)
        {
            if (services == null)
            {
                return Result.AsError("Nothing to save.");
            }

            foreach (var group in services.GroupBy(f => f.DeviceI3D))
            {
                int deviceI3D = group.Key;
                IList<AssetManagementService> stored = await DAO.GetList(f => f.DeviceI3D == deviceI3D);
                foreach (AssetManagementServiceDTO service in group)
                {
                    AssetManagementService entity = stored.FirstOrDefault(f => service.I3D > 0 ? f.I3D == service.I3D
                        : string.Equals(f.ServiceName, service.ServiceName, System.StringComparison.OrdinalIgnoreCase));
                    if (entity != null && !entity.IsDifferentFrom(service))
                    {
                        continue;
                    }

                    long i3D = entity?.I3D ?? 0;
                    entity = ObjectMapper.Map(service, entity ?? new AssetManagementService());
                    entity.I3D = i3D;
                    await DAO.SaveOrUpdate(entity);
                }
            }

            return Result.AsSuccess();
        }

        public async Task<Result> DeleteAssetManagementServicesFromDevice(int deviceI3D)
        {
            await DAO.Delete(f => f.DeviceI3D == deviceI3D);
            return Result.AsSuccess();
        }

        private static List<AssetManagementServiceDTO> ToDTOs(IEnumerable<AssetManagementService> services) =>
            services.Select(ObjectMapper.Map<AssetManagementService, AssetManagementServiceDTO>).ToList();

        /// <summary>
        /// Brings the device's stored services in line with the inventory's list: a stored service
        /// the list no longer holds (by name) is deleted, and the list is saved as in
        /// SaveOrUpdateServiceList.
        /// </summary>
        public async Task<Result> SmartSaveOrUpdateServices(IList<AssetManagementServiceDTO> reported, int deviceI3D)
        {
            var names = reported.Select(x => x.ServiceName).ToList();
            var gone = (await DAO.GetList(x => x.DeviceI3D == deviceI3D))
                .Where(x => !names.Contains(x.ServiceName, System.StringComparer.OrdinalIgnoreCase)).Select(x => x.I3D).ToList();
            if (gone.Count > 0)
            {
                await DAO.Delete(x => gone.Contains(x.I3D));
            }

            return await SaveOrUpdateServiceList(reported.Select(x => { x.DeviceI3D = deviceI3D; return x; }).ToList());
        }
    }
}
