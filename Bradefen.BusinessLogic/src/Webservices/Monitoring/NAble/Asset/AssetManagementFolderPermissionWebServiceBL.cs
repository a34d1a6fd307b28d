/*
 * Serves folder permission rows by filter, optionally paged. The read method copies each criterion
 * into a local, builds one predicate with an "unset or equal" clause per criterion, and hands it
 * with the paging values to the inherited GetDTOPage. It then wraps the items with the requested
 * page data.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads the permissions of inventoried folders for remote clients.
    /// </summary>
    public class AssetManagementFolderPermissionWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementFolderPermission, AssetManagementFolderPermissionDTO>
    {
        public AssetManagementFolderPermissionWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// The permissions that match every value the filter sets (0, null, empty: not restricted),
        /// one page of them when it asks for paging.
        /// </summary>
        public async Task<AssetManagementFolderPermissionResponseDTO> GetAssetManagementFolderPermissionByFilter(AssetManagementFolderPermissionFilter filter)
        {
            // A null filter becomes an empty one, which matches every permission row.
            filter ??= new AssetManagementFolderPermissionFilter();
            int i3D = filter.I3D, folderI3D = filter.FolderI3D;
            // A null FolderI3Ds becomes empty, and an empty list means unrestricted, not "match
            // nothing".
            IList<int> folderI3Ds = filter.FolderI3Ds ?? [];
            string userName = filter.UserName;
            // FolderI3D and FolderI3Ds both apply when set. For example, FolderI3D 3 together with
            // FolderI3Ds [4, 5] matches no row.
            var (items, count) = await GetDTOPage(f => (i3D <= 0 || f.I3D == i3D) && (folderI3D <= 0 || f.FolderI3D == folderI3D)
                    && (folderI3Ds.Count == 0 || folderI3Ds.Contains(f.FolderI3D)) && (string.IsNullOrEmpty(userName) || f.UserName == userName),
                filter.IsPaging, filter.Page, filter.EntriesPerPage, filter.SortDescending);

            // TotalRecords takes the count from GetDTOPage, while page and page size are echoed
            // from the filter.
            return new AssetManagementFolderPermissionResponseDTO
            {
                TotalRecords = count,
                CurrentPage = filter.Page,
                EntriesPerPage = filter.EntriesPerPage,
                Result = items
            };
        }
    }
}
