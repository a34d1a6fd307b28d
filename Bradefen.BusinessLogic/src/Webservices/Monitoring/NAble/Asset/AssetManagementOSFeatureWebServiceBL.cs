/*
 * One filter expression, built by Matching, serves both reading and deleting features. Matching
 * first resolves each positive customer key to that customer's device keys, one query per
 * customer, and tests each feature's device key against the merged list. Reads page through
 * GetDTOPage into a response DTO; saves use the base class's helpers, and one method lists the
 * distinct feature names.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads, saves and deletes the installed operating system features of devices for remote clients.
    /// </summary>
    public class AssetManagementOSFeatureWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementOSFeature, AssetManagementOSFeatureDTO>
    {
        public AssetManagementOSFeatureWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// The features that match every value the filter sets (0, null, empty: not restricted), one
        /// page of them when the filter asks for paging.
        /// </summary>
        public async Task<AssetManagementOSFeatureResponseDTO> GetAssetManagementOSFeatureByFilter(AssetManagementOSFeatureFilter filter)
        {
            filter ??= new AssetManagementOSFeatureFilter();
            (List<AssetManagementOSFeatureDTO> items, int count) = await GetDTOPage(await Matching(filter),
                filter.IsPaging, filter.Page, filter.EntriesPerPage, filter.SortDescending);

            return new AssetManagementOSFeatureResponseDTO
            {
                TotalRecords = count,
                CurrentPage = filter.Page,
                EntriesPerPage = filter.EntriesPerPage,
                Result = items
            };
        }

        public Task<Result<int>> UpdateOSFeature(AssetManagementOSFeatureDTO feature) => SaveDTOKey(feature);

        /// <summary>
        /// Features are saved one after another in list order; only the Data of the base helper's
        /// result is returned.
        /// </summary>
        public async Task<List<AssetManagementOSFeatureDTO>> SaveAssetManagementOSFeatureList(IList<AssetManagementOSFeatureDTO> features) =>
            (await SaveDTOList(features)).Data;

        public Task<Result> DeleteOSFeature(AssetManagementOSFeatureDTO feature)
        {
            // Only a feature with a positive key can be deleted, and the delete then matches that
            // key alone.
            if (feature == null || feature.I3D <= 0)
            {
                return Task.FromResult(Result.AsError("No stored OS feature given."));
            }

            int i3D = feature.I3D;
            return Delete(f => f.I3D == i3D);
        }

        /// <summary>
        /// Deletes the features that match the filter; a filter that names no feature, device or
        /// customer deletes nothing.
        /// </summary>
        public async Task<Result> DeleteAssetManagementOSFeatureByFilter(AssetManagementOSFeatureFilter filter)
        {
            // Refuses a filter that would match every feature; Name, FeatureID or FeatureParentID
            // alone do not pass, and a customer list counts only with a positive key, so [0, null]
            // is refused.
            if (filter == null || filter.I3D <= 0 && filter.DeviceI3D <= 0 && (filter.I3Ds?.Count ?? 0) == 0
                && (filter.DeviceI3Ds?.Count ?? 0) == 0 && !(filter.CustomerI3Ds ?? []).Any(c => c > 0))
            {
                return Result.AsError("The filter names no OS feature, device or customer.");
            }

            return await Delete(await Matching(filter));
        }

        /// <summary>
        /// The names of all stored features, each once, in order.
        /// </summary>
        public async Task<Result<List<string>>> GetAssetManagementOsFeatureListDistinct()
        {
            // The database returns each name once; the sort runs in memory afterwards with the
            // default string comparer.
            List<string> names = (await DAO.Query().Select(f => f.Name).Distinct().ToListAsync()).Order().ToList();
            return Result<List<string>>.AsSuccess(names);
        }

        private async Task<System.Linq.Expressions.Expression<System.Func<AssetManagementOSFeature, bool>>> Matching(AssetManagementOSFeatureFilter filter)
        {
            List<int> customerDevices = [];
            // Null and non-positive customer keys are dropped, e.g. [3, null, 0, 5] keeps 3 and 5,
            // and their device keys are queried one customer at a time.
            List<int> customerI3Ds = (filter.CustomerI3Ds ?? []).Where(c => c > 0).Select(c => c.Value).ToList();
            foreach (int customerI3D in customerI3Ds)
            {
                customerDevices.AddRange(await GetDeviceI3DsOfCustomer(customerI3D));
            }

            // Set from the kept customers, not the device list, so customers without devices match
            // no feature instead of lifting the restriction.
            bool byCustomer = customerI3Ds.Count > 0;
            int i3D = filter.I3D, featureID = filter.FeatureID, deviceI3D = filter.DeviceI3D;
            int? parentID = filter.FeatureParentID;
            string name = filter.Name;
            List<int> i3Ds = filter.I3Ds ?? [], deviceI3Ds = filter.DeviceI3Ds ?? [];
            // Conditions are joined with AND, each passing when unset; FeatureParentID treats only
            // null as unset, so 0 keeps just the features whose parent is 0.
            return f => (i3D <= 0 || f.I3D == i3D) && (featureID <= 0 || f.FeatureID == featureID)
                && (deviceI3D <= 0 || f.DeviceI3D == deviceI3D) && (parentID == null || f.FeatureParentID == parentID)
                && (string.IsNullOrEmpty(name) || f.Name == name)
                && (i3Ds.Count == 0 || i3Ds.Contains(f.I3D)) && (deviceI3Ds.Count == 0 || deviceI3Ds.Contains(f.DeviceI3D))
                && (!byCustomer || customerDevices.Contains(f.DeviceI3D));
        }
    }
}
