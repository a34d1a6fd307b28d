using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.DriverDepot
{
    /// <summary>
    /// Reads, saves and deletes the drivers of the driver depot for remote clients.
    /// </summary>
    public class DriverDepotDriverWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementDriverDepotDriver, AssetManagementDriverDepotDriverDTO>
    {
        public DriverDepotDriverWebServiceBL(DAOSession session) : base(session)
        {
        }

        public async Task<Result<List<AssetManagementDriverDepotDriverDTO>>> GetDriverDepotDriversByFilter(DriverDepotDriverFilter filter)
        {
            List<int> i3Ds = await GetMatchingDriverI3Ds(filter);
            return Result<List<AssetManagementDriverDepotDriverDTO>>.AsSuccess(await GetDTOList(f => i3Ds.Contains(f.I3D)));
        }

        /// <summary>
        /// Saves the driver; a new one is stamped with the user, a stored one keeps its creator.
        /// </summary>
        public async Task<Result<AssetManagementDriverDepotDriverDTO>> SaveOrUpdateDriverDepotDriver(AssetManagementDriverDepotDriverDTO driver, int userI3D)
        {
            if (driver == null)
            {
                return Result<AssetManagementDriverDepotDriverDTO>.AsError("Nothing to save.");
            }

            AssetManagementDriverDepotDriver stored = driver.I3D > 0 ? await DAO.GetById(driver.I3D) : null;
            driver.CreatedBy = stored?.CreatedBy ?? userI3D;
            return await SaveDTOResult(driver);
        }

        /// <summary>
        /// Deletes the drivers that match the filter with their versions; a filter that names no
        /// driver deletes nothing.
        /// </summary>
        public async Task<Result> DeleteDriverDepotDriversByFilter(DriverDepotDriverFilter filter)
        {
            if ((filter?.I3Ds?.Count ?? 0) == 0)
            {
                return Result.AsError("The filter names no driver.");
            }

            List<int> i3Ds = await GetMatchingDriverI3Ds(filter);
            if (i3Ds.Count > 0)
            {
                Result versions = await new DriverDepotDriverVersionWebServiceBL(Session)
                    .DeleteDriverDepotDriverVersionByFilter(new DriverDepotDriverVersionFilter { DriverI3Ds = i3Ds });
                if (versions.Status != ResultStatus.Success)
                {
                    return versions;
                }
            }

            return await Delete(f => i3Ds.Contains(f.I3D));
        }

        /// <summary>
        /// The keys of the drivers in the filter's list (all when empty) that, when model filters are
        /// given, have a version assigned to a matching model.
        /// </summary>
        private async Task<List<int>> GetMatchingDriverI3Ds(DriverDepotDriverFilter filter)
        {
            IList<int> i3Ds = filter?.I3Ds ?? [];
            var versionBL = new DriverDepotDriverVersionWebServiceBL(Session);
            List<int> versionI3Ds = await versionBL.GetVersionI3DsOfMatchingModels(filter?.AssignedWithMatchedModels);
            List<int> modelDriverI3Ds = versionI3Ds == null ? null
                : (await Session.GetGenericDAO<AssetManagementDriverDepotDriverVersion>().GetList(f => versionI3Ds.Contains(f.I3D))).Select(f => f.DriverI3D).ToList();

            return (await DAO.GetList(f => (i3Ds.Count == 0 || i3Ds.Contains(f.I3D)) && (modelDriverI3Ds == null || modelDriverI3Ds.Contains(f.I3D))))
                .Select(f => f.I3D).ToList();
        }
    }
}
