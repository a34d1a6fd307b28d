/*
 * Serves patch rows per device through the shared item base class and deletes them either for one
 * device or by a filter. The filter delete first checks that at least one key restriction is set,
 * then builds one combined expression, so an unrestricted filter returns an error result instead
 * of removing every patch.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads, saves and deletes the patch (installed or missing update) rows of devices for remote clients.
    /// </summary>
    public class AssetManagementPatchWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementPatch, AssetManagementPatchDTO>
    {
        public AssetManagementPatchWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementPatchDTO>> GetAllAssetManagementPatchByDeviceId(int deviceI3D) =>
            GetDTOList(f => f.DeviceI3D == deviceI3D);

        public Task<List<AssetManagementPatchDTO>> GetAllAssetManagementPatchList() => GetDTOList();

        public async Task<Result> SaveOrUpdateAssetManagementPatches(List<AssetManagementPatchDTO> patches) => await SaveDTOList(patches);

        /// <summary>
        /// Deletes every patch row of the device.
        /// </summary>
        public Task<Result> DeleteAssetManagementPatchByDeviceById(int deviceI3D) => Delete(f => f.DeviceI3D == deviceI3D);

        /// <summary>
        /// Deletes the patches that match every value the filter sets (0, null, empty: not restricted).
        /// A filter that sets nothing deletes nothing.
        /// </summary>
        public Task<Result> DeletAssetManagementPatchesByFilter(AssetManagementPatchFilter filter)
        {
            if (filter == null)
            {
                return Task.FromResult(Result.AsError("No filter given."));
            }

            // The filter's values are copied into locals that the delete expression captures; the
            // two null key lists become empty lists so the count tests below work.
            int i3D = filter.I3D, deviceI3D = filter.DeviceI3D;
            IList<int> i3Ds = filter.I3DList ?? [];
            List<int> deviceI3Ds = filter.DeviceI3Ds ?? [];
            bool? needToInstall = filter.NeedToInstall;
            string installationResult = filter.InstallationResult, installMessage = filter.InstallMessage, title = filter.SearchTitle;
            // Only the four key restrictions count here; a filter that sets just NeedToInstall or
            // a title is refused, even though those values would narrow the rows.
            if (i3D <= 0 && deviceI3D <= 0 && i3Ds.Count == 0 && deviceI3Ds.Count == 0)
            {
                return Task.FromResult(Result.AsError("The filter names no patch and no device."));
            }

            // Each term is true when its value is unset, so the set values combine with AND; for
            // example DeviceI3D 7 with NeedToInstall true deletes only device 7's patches still to
            // install. The title term matches by substring, the other two text terms need
            // equality.
            return Delete(f => (i3D <= 0 || f.I3D == i3D) && (deviceI3D <= 0 || f.DeviceI3D == deviceI3D)
                && (i3Ds.Count == 0 || i3Ds.Contains(f.I3D)) && (deviceI3Ds.Count == 0 || deviceI3Ds.Contains(f.DeviceI3D))
                && (needToInstall == null || f.NeedToInstall == needToInstall)
                && (string.IsNullOrEmpty(installationResult) || f.InstallationResult == installationResult)
                && (string.IsNullOrEmpty(installMessage) || f.InstallMessage == installMessage)
                && (string.IsNullOrEmpty(title) || f.Title.Contains(title)));
        }
    }
}
