using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;
using Bradefen.Interfaces.BL;
using NHibernate.Transform;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.DriverDepot
{
    /// <summary>
    /// Reads and saves the device models of the driver depot, takes new models over from the device
    /// inventory and reads which driver versions are assigned to which models.
    /// </summary>
    public class DriverDepotModelWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementDriverDepotModel, AssetManagementDriverDepotModelDTO>
    {
        public DriverDepotModelWebServiceBL(DAOSession session) : base(session)
        {
        }

        public async Task<Result<List<AssetManagementDriverDepotModelDTO>>> GetDriverDepotModelByFilter(DriverDepotModelFilter filter)
        {
            List<int> i3Ds = await GetMatchingModelI3Ds(filter);
            return Result<List<AssetManagementDriverDepotModelDTO>>.AsSuccess(await GetDTOList(f => i3Ds.Contains(f.I3D)));
        }

        public Task<Result<AssetManagementDriverDepotModelDTO>> SaveDriverDepotModel(AssetManagementDriverDepotModelDTO model) => SaveDTOResult(model);

        /// <summary>
        /// Adds every manufacturer and model pair of the inventoried computers that the depot does not
        /// hold yet. Returns only the added models when <paramref name="onlyNewModels"/> is true, else all.
        /// </summary>
        public async Task<Result<List<AssetManagementDriverDepotModelDTO>>> ScanDriverDepotModels(bool onlyNewModels)
        {
            IList<AssetManagementDriverDepotModel> stored = await DAO.GetList();
            var known = stored.Select(m => (m.Manufacturer, m.Model)).ToHashSet();
            var added = new List<AssetManagementDriverDepotModelDTO>();
            foreach (var pair in (await GetFullModels(Session)).Select(m => (m.Manufacturer, m.Model)).Distinct())
            {
                if (known.Add(pair))
                {
                    var model = await DAO.SaveOrUpdate(new AssetManagementDriverDepotModel { Manufacturer = pair.Manufacturer, Model = pair.Model });
                    added.Add(ObjectMapper.Map<AssetManagementDriverDepotModel, AssetManagementDriverDepotModelDTO>(model));
                }
            }

            return Result<List<AssetManagementDriverDepotModelDTO>>.AsSuccess(onlyNewModels ? added : await GetDTOList());
        }

        public async Task<Result<List<AssetManagementDriverDepotModelToVersionDTO>>> GetDriverDepotModelToVersionAssignments(DriverDepotModelToVersionFilter filter)
        {
            IList<int> i3Ds = filter?.I3Ds ?? [];
            int? versionI3D = filter?.VersionI3D, modelI3D = filter?.ModelI3D;
            IList<AssetManagementDriverDepotModelToVersion> links = await Session.GetGenericDAO<AssetManagementDriverDepotModelToVersion>().GetList(f =>
                (i3Ds.Count == 0 || i3Ds.Contains(f.I3D)) && (versionI3D == null || f.VersionI3D == versionI3D) && (modelI3D == null || f.ModelI3D == modelI3D));

            return Result<List<AssetManagementDriverDepotModelToVersionDTO>>.AsSuccess(
                links.Select(ObjectMapper.Map<AssetManagementDriverDepotModelToVersion, AssetManagementDriverDepotModelToVersionDTO>).ToList());
        }

        /// <summary>
        /// The keys of the models that match every value the filter sets (empty or null: not
        /// restricted); the driver version keys restrict to the models assigned to those versions.
        /// </summary>
        internal async Task<List<int>> GetMatchingModelI3Ds(DriverDepotModelFilter filter)
        {
            IList<int> i3Ds = filter?.I3Ds ?? [], versionI3Ds = filter?.DriverVersionI3Ds ?? [];
            string manufacturer = filter?.Manufacturer, model = filter?.Model;
            List<int> versionModelI3Ds = [];
            if (versionI3Ds.Count > 0)
            {
                versionModelI3Ds = (await Session.GetGenericDAO<AssetManagementDriverDepotModelToVersion>().GetList(f => versionI3Ds.Contains(f.VersionI3D)))
                    .Select(f => f.ModelI3D).ToList();
            }

            return (await DAO.GetList(f => (i3Ds.Count == 0 || i3Ds.Contains(f.I3D))
                    && (versionI3Ds.Count == 0 || versionModelI3Ds.Contains(f.I3D))
                    && (string.IsNullOrEmpty(manufacturer) || f.Manufacturer == manufacturer)
                    && (string.IsNullOrEmpty(model) || f.Model == model)))
                .Select(f => f.I3D).ToList();
        }

        /// <summary>
        /// Manufacturer, model and device class of every inventoried computer, each combination once.
        /// </summary>
        internal static async Task<IList<DriverDepotFullModel>> GetFullModels(DAOSession session)
        {
            return await session.GetSession()
                .CreateSQLQuery("SELECT DISTINCT cs.Manufacturer AS Manufacturer, cs.Model AS Model, d.DeviceClass AS DeviceClass " +
                                "FROM AssetManagementComputerSystem cs INNER JOIN AssetManagementDevices d ON d.I3D = cs.DeviceI3D " +
                                "WHERE cs.Manufacturer IS NOT NULL AND cs.Model IS NOT NULL")
                .AddScalar("Manufacturer", NHibernate.NHibernateUtil.String)
                .AddScalar("Model", NHibernate.NHibernateUtil.String)
                .AddScalar("DeviceClass", NHibernate.NHibernateUtil.String)
                .SetResultTransformer(Transformers.AliasToBean<DriverDepotFullModel>())
                .ListAsync<DriverDepotFullModel>();
        }
    }
}
