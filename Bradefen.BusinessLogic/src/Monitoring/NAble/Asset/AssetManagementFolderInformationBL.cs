using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the folder information (shares and their folders) of the devices.
    /// </summary>
    public class AssetManagementFolderInformationBL : BaseBL
    {
        public AssetManagementFolderInformationBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes the folders matching every value the filter sets (0 or null: not restricted); a
        /// filter that names no folder, customer or device deletes nothing.
        /// </summary>
        public async Task<Result> DeleteAssetManagementFolderInformationByFilter(AssetManagementFolderInformationFilter filter)
        {
            if (filter == null || filter.I3D <= 0 && filter.CustomerI3D <= 0 && filter.DeviceI3D <= 0)
            {
                return Result.AsError("The filter names no folder, customer or device.");
            }

            int i3D = filter.I3D, customerI3D = filter.CustomerI3D, deviceI3D = filter.DeviceI3D;
            int? parentI3D = filter.ParentI3D;
            bool? shareRoot = filter.IsShareRoot, notEqualToParent = filter.PermissionsNotEqualToParent;
            string name = filter.FolderName, path = filter.FolderPath;
            await Session.GetGenericDAO<AssetManagementFolderInformation>().Delete(f =>
                (i3D <= 0 || f.I3D == i3D) && (customerI3D <= 0 || f.CustomerI3D == customerI3D)
                && (deviceI3D <= 0 || f.DeviceI3D == deviceI3D) && (parentI3D == null || f.ParentI3D == parentI3D)
                && (shareRoot == null || f.IsShareRoot == shareRoot) && (notEqualToParent == null || f.PermissionsNotEqualToParent == notEqualToParent)
                && (string.IsNullOrEmpty(name) || f.FolderName == name) && (string.IsNullOrEmpty(path) || f.FolderPath == path));
            return Result.AsSuccess();
        }
    }
}
