using System;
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
    /// Reads, saves and deletes the versions of the driver depot's drivers with their operating
    /// system and model assignments.
    /// </summary>
    public class DriverDepotDriverVersionWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementDriverDepotDriverVersion, AssetManagementDriverDepotDriverVersionDTO>
    {
        public DriverDepotDriverVersionWebServiceBL(DAOSession session) : base(session)
        {
        }

        public async Task<Result<List<AssetManagementDriverDepotDriverVersionDTO>>> GetDriverDepotDriverVersionsByFilter(DriverDepotDriverVersionFilter filter)
        {
            List<int> i3Ds = await GetMatchingVersionI3Ds(filter);
            return Result<List<AssetManagementDriverDepotDriverVersionDTO>>.AsSuccess(await GetDTOList(f => i3Ds.Contains(f.I3D)));
        }

        /// <summary>
        /// Saves the version with exactly the given operating systems and models assigned. A new
        /// version is stamped with the user and the time; a stored one keeps its stamp.
        /// </summary>
        public async Task<Result<AssetManagementDriverDepotDriverVersionDTO>> SaveOrUpdateDriverDepotDriverVersion(AssetManagementDriverDepotDriverVersionDTO version,
            IList<int> operatingSystemI3Ds, IList<int> modelI3Ds, int userI3D)
        {
            if (version == null)
            {
                return Result<AssetManagementDriverDepotDriverVersionDTO>.AsError("Nothing to save.");
            }

            AssetManagementDriverDepotDriverVersion entity = version.I3D > 0 ? await DAO.GetById(version.I3D) : null;
            if (entity == null)
            {
                entity = new AssetManagementDriverDepotDriverVersion { CreatedBy = userI3D, CreatedDate = DateTime.Now };
            }

            ObjectMapper.Map(version, entity);
            IList<int> osI3Ds = operatingSystemI3Ds ?? [];
            entity.OperatingSystems = await Session.GetGenericDAO<AssetManagementDriverDepotOperatingSystem>().GetList(f => osI3Ds.Contains(f.I3D));
            entity = await DAO.SaveOrUpdate(entity);

            int versionI3D = entity.I3D;
            var linkDAO = Session.GetGenericDAO<AssetManagementDriverDepotModelToVersion>();
            await linkDAO.Delete(f => f.VersionI3D == versionI3D);
            foreach (int modelI3D in (modelI3Ds ?? []).Distinct())
            {
                await linkDAO.SaveOrUpdate(new AssetManagementDriverDepotModelToVersion { VersionI3D = versionI3D, ModelI3D = modelI3D });
            }

            return Result<AssetManagementDriverDepotDriverVersionDTO>.AsSuccess(
                ObjectMapper.Map<AssetManagementDriverDepotDriverVersion, AssetManagementDriverDepotDriverVersionDTO>(entity));
        }

        /// <summary>
        /// Deletes the versions that match the filter with their model and type assignments; a filter
        /// that names no version and no driver deletes nothing.
        /// </summary>
        public async Task<Result> DeleteDriverDepotDriverVersionByFilter(DriverDepotDriverVersionFilter filter)
        {
            if ((filter?.I3Ds?.Count ?? 0) == 0 && (filter?.DriverI3Ds?.Count ?? 0) == 0)
            {
                return Result.AsError("The filter names no driver version and no driver.");
            }

            List<int> i3Ds = await GetMatchingVersionI3Ds(filter);
            await Session.GetGenericDAO<AssetManagementDriverDepotModelToVersion>().Delete(f => i3Ds.Contains(f.VersionI3D));
            await Session.GetGenericDAO<AssetManagementDriverDepotTypToVersion>().Delete(f => i3Ds.Contains(f.VersionI3D));
            await DAO.Delete(await DAO.GetList(f => i3Ds.Contains(f.I3D)));
            return Result.AsSuccess();
        }

        /// <summary>
        /// The keys of the versions that match every part the filter sets (empty or null: not
        /// restricted): keys, drivers, a model assigned that matches one of the model filters, an
        /// operating system assigned that matches one of the operating system filters, a file or none.
        /// </summary>
        internal async Task<List<int>> GetMatchingVersionI3Ds(DriverDepotDriverVersionFilter filter)
        {
            IList<int> i3Ds = filter?.I3Ds ?? [], driverI3Ds = filter?.DriverI3Ds ?? [];
            bool? fileGuidIsNull = filter?.FileGuidIsNull;
            List<int> modelVersionI3Ds = await GetVersionI3DsOfMatchingModels(filter?.AssignedWithMatchedModels);
            IList<DriverDepotOperatingSystemFilter> osFilters = filter?.AssignedWithMatchedOperatingSystems ?? [];
            HashSet<int> osI3Ds = [];
            var osBL = new DriverDepotOperatingSystemWebServiceBL(Session);
            foreach (DriverDepotOperatingSystemFilter osFilter in osFilters)
            {
                osI3Ds.UnionWith(await osBL.GetMatchingOperatingSystemI3Ds(osFilter));
            }

            return (await DAO.GetList(f => (i3Ds.Count == 0 || i3Ds.Contains(f.I3D)) && (driverI3Ds.Count == 0 || driverI3Ds.Contains(f.DriverI3D))
                    && (modelVersionI3Ds == null || modelVersionI3Ds.Contains(f.I3D))
                    && (fileGuidIsNull == null || (f.FileGuid == null) == fileGuidIsNull)))
                .Where(f => osFilters.Count == 0 || (f.OperatingSystems ?? []).Any(o => osI3Ds.Contains(o.I3D)))
                .Select(f => f.I3D).ToList();
        }

        /// <summary>
        /// The keys of the versions assigned to a model that matches one of the filters; null when no
        /// filter is given.
        /// </summary>
        internal async Task<List<int>> GetVersionI3DsOfMatchingModels(IList<DriverDepotModelFilter> modelFilters)
        {
            if ((modelFilters?.Count ?? 0) == 0)
            {
                return null;
            }

            var modelBL = new DriverDepotModelWebServiceBL(Session);
            var modelI3Ds = new List<int>();
            foreach (DriverDepotModelFilter modelFilter in modelFilters)
            {
                modelI3Ds.AddRange(await modelBL.GetMatchingModelI3Ds(modelFilter));
            }

            return (await Session.GetGenericDAO<AssetManagementDriverDepotModelToVersion>().GetList(f => modelI3Ds.Contains(f.ModelI3D)))
                .Select(f => f.VersionI3D).Distinct().ToList();
        }
    }
}
