/*
 * Keeps the depot's device types and their links to models and driver versions. New types come
 * from the device classes that DriverDepotModelWebServiceBL.GetFullModels reads from the computer
 * inventory. AutoAssignAllModelWithTyp then links each depot model to the type named like its
 * device class. It skips computers whose manufacturer and model pair is not yet a depot model, so
 * models and types should be scanned before it runs. Link rows are read by key, version, model or
 * type, and deleting a type removes its links before the type itself.
 */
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
    /// Reads, saves and deletes the device types (device classes) of the driver depot, takes new ones
    /// over from the device inventory and assigns them to models and driver versions.
    /// </summary>
    public class DriverDepotTypWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementDriverDepotTyp, AssetManagementDriverDepotTypDTO>
    {
        public DriverDepotTypWebServiceBL(DAOSession session) : base(session)
        {
        }

        public async Task<Result<List<AssetManagementDriverDepotTypDTO>>> GetDriverDepotTypListByFilter(DriverDepotTypFilter filter)
        {
            IList<int> i3Ds = filter?.I3Ds ?? [];
            // An empty or null key list returns every type; otherwise only the listed keys, and
            // keys that name no type are simply absent from the list.
            return Result<List<AssetManagementDriverDepotTypDTO>>.AsSuccess(await GetDTOList(f => i3Ds.Count == 0 || i3Ds.Contains(f.I3D)));
        }

        /// <summary>
        /// Adds every device class of the inventoried computers that is not a type yet; returns all types.
        /// </summary>
        public async Task<Result<List<AssetManagementDriverDepotTypDTO>>> ScanAndSaveDriverDepotTyp()
        {
            // The stored names seed the set, so Add both tests and records a name and a class is
            // saved only if no type has that name yet; the comparison is the default exact,
            // case-sensitive string match.
            var known = (await DAO.GetList()).Select(f => f.Name).ToHashSet();
            foreach (string deviceClass in (await DriverDepotModelWebServiceBL.GetFullModels(Session)).Select(f => f.DeviceClass).Distinct())
            {
                // Computers without a device class give null or empty here, and these never become
                // a type.
                if (!string.IsNullOrEmpty(deviceClass) && known.Add(deviceClass))
                {
                    await DAO.SaveOrUpdate(new AssetManagementDriverDepotTyp { Name = deviceClass });
                }
            }

            // The returned list holds every stored type, not only the ones added in this call.
            return Result<List<AssetManagementDriverDepotTypDTO>>.AsSuccess(await GetDTOList());
        }

        /// <summary>
        /// Deletes the types whose key is in the filter's list, with their model and version
        /// assignments; an empty list deletes nothing.
        /// </summary>
        public async Task<Result> DeleteDriverDepotTypByFilter(DriverDepotTypFilter filter)
        {
            IList<int> i3Ds = filter?.I3Ds ?? [];
            if (i3Ds.Count == 0)
            {
                return Result.AsError("The filter names no type.");
            }

            // Model and version links are removed first so that no link is left pointing at a
            // deleted type; keys that name no type only lead to deletes that match nothing.
            await Session.GetGenericDAO<AssetManagementDriverDepotTypToModel>().Delete(f => i3Ds.Contains(f.TypI3D));
            await Session.GetGenericDAO<AssetManagementDriverDepotTypToVersion>().Delete(f => i3Ds.Contains(f.TypI3D));
            return await Delete(f => i3Ds.Contains(f.I3D));
        }

        public Task<Result<List<AssetManagementDriverDepotTypDTO>>> SaveOrUpdateDriverDepotTypList(List<AssetManagementDriverDepotTypDTO> types) => SaveDTOList(types);

        public async Task<Result<List<AssetManagementDriverDepotTypToVersionDTO>>> GetDriverDepotTypToVersionAssignments(DriverDepotTypToVersionFilter filter)
        {
            IList<int> i3Ds = filter?.I3Ds ?? [];
            int? versionI3D = filter?.VersionI3D, typI3D = filter?.TypI3D;
            var links = await Session.GetGenericDAO<AssetManagementDriverDepotTypToVersion>().GetList(f =>
                (i3Ds.Count == 0 || i3Ds.Contains(f.I3D)) && (versionI3D == null || f.VersionI3D == versionI3D) && (typI3D == null || f.TypI3D == typI3D));

            return Result<List<AssetManagementDriverDepotTypToVersionDTO>>.AsSuccess(
                links.Select(ObjectMapper.Map<AssetManagementDriverDepotTypToVersion, AssetManagementDriverDepotTypToVersionDTO>).ToList());
        }

        /// <summary>
        /// Assigns the type to the driver version, once.
        /// </summary>
        public async Task<Result> AssignDriverDepotTypToVersion(int typI3D, int versionI3D)
        {
            var dao = Session.GetGenericDAO<AssetManagementDriverDepotTypToVersion>();
            // Looking for the pair first keeps the link unique: calling this twice with the same
            // keys stores one row and succeeds both times.
            if (await dao.GetEntity(f => f.TypI3D == typI3D && f.VersionI3D == versionI3D) == null)
            {
                await dao.SaveOrUpdate(new AssetManagementDriverDepotTypToVersion { TypI3D = typI3D, VersionI3D = versionI3D });
            }

            return Result.AsSuccess();
        }

        /// <summary>
        /// Assigns every depot model to the type named like the device class its inventoried
        /// computers have, where that assignment is missing.
        /// </summary>
        public async Task<Result> AutoAssignAllModelWithTyp()
        {
            // Types are keyed by name; if two types share a name, the first one in the list gets
            // the links. Example: types 7 and 9, both named 'Laptop', map 'Laptop' to 7 when 7
            // comes first.
            Dictionary<string, int> typByName = (await DAO.GetList()).GroupBy(f => f.Name).ToDictionary(g => g.Key, g => g.First().I3D);
            // Models are keyed by their manufacturer and model pair in the same way, which is the
            // pair GetFullModels returns per computer.
            Dictionary<(string, string), int> modelByName = (await Session.GetGenericDAO<AssetManagementDriverDepotModel>().GetList())
                .GroupBy(f => (f.Manufacturer, f.Model)).ToDictionary(g => g.Key, g => g.First().I3D);
            var linkDAO = Session.GetGenericDAO<AssetManagementDriverDepotTypToModel>();
            // Existing links seed the set, so a pair already stored or already met earlier in the
            // loop is never saved again; a model whose computers report two device classes is
            // linked to both types where both exist.
            var links = (await linkDAO.GetList()).Select(f => (f.TypI3D, f.ModelI3D)).ToHashSet();
            foreach (DriverDepotFullModel full in await DriverDepotModelWebServiceBL.GetFullModels(Session))
            {
                // A row is skipped when its class is null, no type has that name or the model is
                // not in the depot; the link is added to the set last, so a skipped row never
                // blocks a later one.
                if (full.DeviceClass != null && typByName.TryGetValue(full.DeviceClass, out int typI3D)
                    && modelByName.TryGetValue((full.Manufacturer, full.Model), out int modelI3D) && links.Add((typI3D, modelI3D)))
                {
                    await linkDAO.SaveOrUpdate(new AssetManagementDriverDepotTypToModel { TypI3D = typI3D, ModelI3D = modelI3D });
                }
            }

            return Result.AsSuccess();
        }

        public async Task<Result<List<AssetManagementDriverDepotTypToModelDTO>>> GetDriverDepotTypToModelAssignments(DriverDepotTypToModelFilter filter)
        {
            IList<int> i3Ds = filter?.I3Ds ?? [];
            int? modelI3D = filter?.ModelI3D, typI3D = filter?.TypI3D;
            // An empty key list and null model or type keys do not restrict, and the parts that
            // are set combine with AND.
            var links = await Session.GetGenericDAO<AssetManagementDriverDepotTypToModel>().GetList(f =>
                (i3Ds.Count == 0 || i3Ds.Contains(f.I3D)) && (modelI3D == null || f.ModelI3D == modelI3D) && (typI3D == null || f.TypI3D == typI3D));

            return Result<List<AssetManagementDriverDepotTypToModelDTO>>.AsSuccess(
                links.Select(ObjectMapper.Map<AssetManagementDriverDepotTypToModel, AssetManagementDriverDepotTypToModelDTO>).ToList());
        }
    }
}
