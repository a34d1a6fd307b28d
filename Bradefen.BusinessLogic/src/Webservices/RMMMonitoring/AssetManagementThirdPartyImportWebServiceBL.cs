/*
 * Reads, validates, saves and deletes a device's third-party imports through the DAO and helpers
 * of the generic base class. Reads and deletes share one expression built by Matches, where a
 * missing or empty filter list places no restriction, so the delete method refuses a filter that
 * names nothing. Validation loads the stored imports of all requested devices in one query and
 * then matches them in memory by device, type and specification.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.DAO;
using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Interfaces.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.RestRequests.RMMMonitoring;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring
{
    /// <summary>
    /// The imports of a device's data from third-party products (one per device, type and specification).
    /// </summary>
    public class AssetManagementThirdPartyImportWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementThirdPartyImport, AssetManagementThirdPartyImportDTO>
    {
        public AssetManagementThirdPartyImportWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementThirdPartyImportDTO>> GetAssetManagementThirdPartyImportsByFilter(AssetManagementThirdPartyImportFilter filter)
        {
            // A null filter, or one with only null or empty lists, returns every import.
            return GetDTOList(Matches(filter));
        }

        /// <summary>
        /// Gives each request the key of the stored import of its device, type and specification
        /// (null when there is none yet) and returns the requests.
        /// </summary>
        public async Task<List<AssetManagementValidationThirdPartyImportRequest>> ValidateAssetManagementThirdPartyImports(List<AssetManagementValidationThirdPartyImportRequest> requests)
        {
            requests ??= [];
            List<int> deviceI3Ds = requests.Select(r => r.DeviceI3D).Distinct().ToList();
            // One query covers all devices of the batch, and with no requests the query is skipped
            // entirely.
            IList<AssetManagementThirdPartyImport> stored = deviceI3Ds.Count == 0 ? [] : await DAO.GetList(i => deviceI3Ds.Contains(i.DeviceI3D));
            foreach (AssetManagementValidationThirdPartyImportRequest request in requests)
            {
                // If several stored imports share device, type and specification, the first one
                // loaded gives the key.
                request.ThirdPartyImportI3D = stored.FirstOrDefault(i => i.DeviceI3D == request.DeviceI3D && i.Type == request.Type
                    && i.TypeSpezification == request.TypeSpezification)?.I3D;
            }

            // The same list is returned with its items changed in place; a null input comes back
            // as an empty list.
            return requests;
        }

        public async Task<List<AssetManagementThirdPartyImportDTO>> SaveOrUpdateAssetManagementThirdPartyImports(List<AssetManagementThirdPartyImportDTO> imports)
        {
            return (await SaveDTOList(imports ?? [])).Data;
        }

        /// <summary>
        /// Deletes the imports that match the filter and returns how many; a filter that names nothing deletes nothing.
        /// </summary>
        public async Task<int> DeleteAssetManagementThirdPartyImportsByFilter(AssetManagementThirdPartyImportFilter filter)
        {
            // Matches treats a null or empty list as no restriction, so without this check a blank
            // filter would match every import.
            if (filter == null || ((filter.I3Ds ?? []).Count == 0 && (filter.DeviceI3Ds ?? []).Count == 0
                && (filter.Types ?? []).Count == 0 && (filter.TypeSpezifications ?? []).Count == 0))
            {
                return 0;
            }

            return await DAO.Delete(Matches(filter));
        }

        private static System.Linq.Expressions.Expression<System.Func<AssetManagementThirdPartyImport, bool>> Matches(AssetManagementThirdPartyImportFilter filter)
        {
            // The lists are copied to locals so the expression never reads the filter, which may
            // be null; e.g. DeviceI3Ds [5] with the other lists empty selects every import of
            // device 5, and the conditions combine with AND.
            List<int> i3Ds = filter?.I3Ds ?? [];
            List<int> devices = filter?.DeviceI3Ds ?? [];
            List<AssetManagementThirdPartyImportType> types = filter?.Types ?? [];
            List<AssetManagementThirdPartyImportTypeSpecification> specifications = filter?.TypeSpezifications ?? [];
            return i => (i3Ds.Count == 0 || i3Ds.Contains(i.I3D))
                && (devices.Count == 0 || devices.Contains(i.DeviceI3D))
                && (types.Count == 0 || types.Contains(i.Type))
                && (specifications.Count == 0 || specifications.Contains(i.TypeSpezification));
        }
    }
}
