using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.DriverDepot
{
    /// <summary>
    /// Reads, saves and deletes the operating systems of the driver depot and takes new ones over
    /// from the device inventory.
    /// </summary>
    public class DriverDepotOperatingSystemWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementDriverDepotOperatingSystem, AssetManagementDriverDepotOperatingSystemDTO>
    {
        public DriverDepotOperatingSystemWebServiceBL(DAOSession session) : base(session)
        {
        }

        public async Task<Result<List<AssetManagementDriverDepotOperatingSystemDTO>>> GetDriverDepotOperatingSystemsByFilter(DriverDepotOperatingSystemFilter filter)
        {
            List<int> i3Ds = await GetMatchingOperatingSystemI3Ds(filter);
            return Result<List<AssetManagementDriverDepotOperatingSystemDTO>>.AsSuccess(await GetDTOList(f => i3Ds.Contains(f.I3D)));
        }

        /// <summary>
        /// Adds every name and architecture pair of the inventoried operating systems that the depot
        /// does not hold yet.
        /// </summary>
        public async Task<Result> ScanNewOperatingSystems()
        {
            var inventory = await Session.GetGenericDAO<AssetManagementOS>().Query()
                .Where(f => f.ReportedOS != null)
                .Select(f => new { f.ReportedOS, f.OSArchitecture })
                .Distinct()
                .ToListAsync();
            var known = (await DAO.GetList()).Select(f => (f.Name, f.Architecture)).ToHashSet();
            int added = 0;
            foreach (var os in inventory)
            {
                if (known.Add((os.ReportedOS, os.OSArchitecture)))
                {
                    await DAO.SaveOrUpdate(new AssetManagementDriverDepotOperatingSystem { Name = os.ReportedOS, Architecture = os.OSArchitecture });
                    added++;
                }
            }

            return Result.AsSuccess($"{added} operating systems added.");
        }

        public Task<Result<AssetManagementDriverDepotOperatingSystemDTO>> SaveOrUpdateDriverDepotOperatingSystem(AssetManagementDriverDepotOperatingSystemDTO operatingSystem) =>
            SaveDTOResult(operatingSystem);

        /// <summary>
        /// Deletes the operating systems that match the filter; a filter that sets nothing deletes nothing.
        /// </summary>
        public async Task<Result> DeleteDriverDepotOperatingSystemByFilter(DriverDepotOperatingSystemFilter filter)
        {
            if ((filter?.I3Ds?.Count ?? 0) == 0 && (filter?.DriverVersionI3Ds?.Count ?? 0) == 0 && (filter?.OperatingSystems?.Count ?? 0) == 0)
            {
                return Result.AsError("The filter names no operating system.");
            }

            List<int> i3Ds = await GetMatchingOperatingSystemI3Ds(filter);
            return await Delete(f => i3Ds.Contains(f.I3D));
        }

        /// <summary>
        /// The keys of the operating systems that match every part the filter sets (empty or null: not
        /// restricted): the keys, the driver versions they are assigned to, and one of the name and
        /// architecture pairs (an empty architecture matches any).
        /// </summary>
        internal async Task<List<int>> GetMatchingOperatingSystemI3Ds(DriverDepotOperatingSystemFilter filter)
        {
            IList<int> i3Ds = filter?.I3Ds ?? [], versionI3Ds = filter?.DriverVersionI3Ds ?? [];
            IList<AssetManagementDriverDepotFilterOperatingSystemDTO> pairs = filter?.OperatingSystems ?? [];
            List<int> versionOsI3Ds = [];
            if (versionI3Ds.Count > 0)
            {
                versionOsI3Ds = (await Session.GetGenericDAO<AssetManagementDriverDepotDriverVersion>().GetList(f => versionI3Ds.Contains(f.I3D)))
                    .SelectMany(f => f.OperatingSystems ?? []).Select(f => f.I3D).ToList();
            }

            return (await DAO.GetList(f => (i3Ds.Count == 0 || i3Ds.Contains(f.I3D)) && (versionI3Ds.Count == 0 || versionOsI3Ds.Contains(f.I3D))))
                .Where(f => pairs.Count == 0 || pairs.Any(p => p.Name == f.Name && (string.IsNullOrEmpty(p.Architecture) || p.Architecture == f.Architecture)))
                .Select(f => f.I3D).ToList();
        }
    }
}
