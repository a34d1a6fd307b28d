/*
 * Serves folder inventory rows to remote callers through filter-driven reads, a guarded delete and
 * a save that stamps audit fields. A filter object feeds two expression builders: MatchingFolder
 * drives the paged read and the delete on the full entity, and Matching drives the read of the
 * short projection. Saving loads each stored row first so the DTO is mapped onto it. Whether a
 * stored row was found then decides between created and changed stamps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.FolderInformation;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.FolderInformation;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads, saves and deletes the inventoried folders (shares) of devices for remote clients.
    /// </summary>
    public class AssetManagementFolderInformationWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementFolderInformation, AssetManagementFolderInformationDTO>
    {
        public AssetManagementFolderInformationWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// The folders that match every value the filter sets (0, null, empty: not restricted), one
        /// page of them when it asks for paging.
        /// </summary>
        public async Task<AssetManagementFolderInformationResponseDTO> GetAssetManagementFolderInformationByFilter(AssetManagementFolderInformationFilter filter)
        {
            // A null filter becomes an empty one, so every criterion is unset and every row
            // matches.
            filter ??= new AssetManagementFolderInformationFilter();
            // GetDTOPage receives the predicate plus the filter's paging values and returns a
            // tuple of mapped items and a count; the count becomes TotalRecords.
            var (items, count) = await GetDTOPage(MatchingFolder(filter), filter.IsPaging, filter.Page, filter.EntriesPerPage, filter.SortDescending);
            // Page and page size are echoed from the filter unchanged, even when IsPaging is
            // false.
            return new AssetManagementFolderInformationResponseDTO
            {
                TotalRecords = count,
                CurrentPage = filter.Page,
                EntriesPerPage = filter.EntriesPerPage,
                Result = items
            };
        }

        /// <summary>
        /// The devices of the customers that have inventoried folders, each once.
        /// </summary>
        public async Task<Result<List<int>>> GetFolderInformationDeviceI3DsByCustomer(IList<int> customerI3Ds)
        {
            // A null list becomes empty, so Contains matches no row and the result is an empty
            // success rather than an exception.
            IList<int> customers = customerI3Ds ?? [];
            var folders = await DAO.GetList(f => customers.Contains(f.CustomerI3D));
            // Distinct keeps a device with several folder rows only once; rows for devices 5, 5
            // and 8 give [5, 8].
            return Result<List<int>>.AsSuccess(folders.Select(f => f.DeviceI3D).Distinct().ToList());
        }

        /// <summary>
        /// Saves the folders; a new one is stamped as created by the user, a stored one as changed by
        /// the user, each with the time.
        /// </summary>
        public async Task<Result<List<AssetManagementFolderInformationDTO>>> SaveAssetManagementFolderInformationList(IList<AssetManagementFolderInformationDTO> folders, AppUser user)
        {
            // Only a null list is rejected; an empty list skips the loop and returns an empty
            // success.
            if (folders == null)
            {
                return Result<List<AssetManagementFolderInformationDTO>>.AsError("Nothing to save.");
            }

            var saved = new List<AssetManagementFolderInformationDTO>();
            foreach (AssetManagementFolderInformationDTO folder in folders)
            {
                // Only a positive I3D triggers a lookup; 0 or a negative I3D counts as new. A
                // positive I3D with no stored row also leaves stored null.
                AssetManagementFolderInformation stored = folder.I3D > 0 ? await DAO.GetById(folder.I3D) : null;
                // Map(source, destination) writes the DTO onto the stored entity when there is
                // one, otherwise onto a fresh entity.
                AssetManagementFolderInformation entity = ObjectMapper.Map(folder, stored ?? new AssetManagementFolderInformation());
                // The branch depends on whether a row was found, not on the I3D. A DTO with I3D 42
                // and no stored row 42 therefore gets Created stamps.
                if (stored == null)
                {
                    // A null user gives 0 as the author I3D instead of throwing.
                    entity.CreatedBy = user?.I3D ?? 0;
                    // Uses local time from DateTime.Now, not UTC.
                    entity.CreatedDatetime = DateTime.Now;
                }
                else
                {
                    // Only the Changed fields are set here; the Created fields stay as the mapping
                    // left them.
                    entity.ChangedBy = user?.I3D ?? 0;
                    entity.ChangedDatetime = DateTime.Now;
                }

                // Folders are saved one per await in list order, and each DTO added is mapped from
                // what SaveOrUpdate returned, so the result follows the input order.
                saved.Add(ObjectMapper.Map<AssetManagementFolderInformation, AssetManagementFolderInformationDTO>(await DAO.SaveOrUpdate(entity)));
            }

            return Result<List<AssetManagementFolderInformationDTO>>.AsSuccess(saved);
        }

        /// <summary>
        /// Deletes the folders that match the filter; a filter that names no folder and no customer
        /// deletes nothing.
        /// </summary>
        public Task<Result> DeleteAssetManagementFolderInformationByFilter(AssetManagementFolderInformationFilter filter)
        {
            // && binds tighter than ||, so this rejects a null filter or one where neither I3D nor
            // CustomerI3D is positive. Without the check, an empty filter would make
            // MatchingFolder match every row. A filter that sets only FolderPath or FolderName is
            // rejected as well.
            if (filter == null || filter.I3D <= 0 && filter.CustomerI3D <= 0)
            {
                return Task.FromResult(Result.AsError("The filter names no folder and no customer."));
            }

            // Once I3D or CustomerI3D is set, any other set criterion (share root, permissions
            // flag, path, name) narrows the delete further.
            return Delete(MatchingFolder(filter));
        }

        /// <summary>
        /// Reads the short projection through its own generic DAO using Matching, which ignores
        /// FolderName; a null filter returns every short row.
        /// </summary>
        public async Task<Result<List<AssetManagementFolderInformationShortDTO>>> GetFolderInformationShortListByFilter(AssetManagementFolderInformationFilter filter)
        {
            IList<AssetManagementFolderInformationShort> folders = await Session.GetGenericDAO<AssetManagementFolderInformationShort>()
                .GetList(Matching<AssetManagementFolderInformationShort>(filter ?? new AssetManagementFolderInformationFilter()));
            // Each short row is mapped to its DTO one by one through the method group.
            return Result<List<AssetManagementFolderInformationShortDTO>>.AsSuccess(
                folders.Select(ObjectMapper.Map<AssetManagementFolderInformationShort, AssetManagementFolderInformationShortDTO>).ToList());
        }

        /// <summary>
        /// Rows matching every value the filter sets (0, null, empty: not restricted).
        /// </summary>
        private static Expression<Func<T, bool>> Matching<T>(AssetManagementFolderInformationFilter filter) where T : AssetManagementFolderInformationShort
        {
            // The filter's values are copied into locals, so the expression captures those values
            // and not the filter object; later changes to the filter leave the predicate as built.
            int i3D = filter.I3D, customerI3D = filter.CustomerI3D;
            // A null bool? means unrestricted, while true and false each require an exact match,
            // so false is a real criterion.
            bool? shareRoot = filter.IsShareRoot, notEqualToParent = filter.PermissionsNotEqualToParent;
            string path = filter.FolderPath;
            // Every clause has the form "unset or equal". For example, CustomerI3D 7 and
            // IsShareRoot true with the rest unset keep only the share-root folders of customer 7.
            // The constraint on T makes these properties available in the expression.
            return f => (i3D <= 0 || f.I3D == i3D) && (customerI3D <= 0 || f.CustomerI3D == customerI3D)
                && (shareRoot == null || f.IsShareRoot == shareRoot) && (notEqualToParent == null || f.PermissionsNotEqualToParent == notEqualToParent)
                && (string.IsNullOrEmpty(path) || f.FolderPath == path);
        }

        /// <summary>
        /// As <see cref="Matching{T}"/>, and the folder name when the filter sets one.
        /// </summary>
        private static Expression<Func<AssetManagementFolderInformation, bool>> MatchingFolder(AssetManagementFolderInformationFilter filter)
        {
            // Repeats Matching's clauses rather than calling it, so a change to a shared criterion
            // has to be made in both builders.
            int i3D = filter.I3D, customerI3D = filter.CustomerI3D;
            bool? shareRoot = filter.IsShareRoot, notEqualToParent = filter.PermissionsNotEqualToParent;
            string path = filter.FolderPath, name = filter.FolderName;
            // FolderPath and FolderName are compared with ==, so there is no prefix or partial
            // match.
            return f => (i3D <= 0 || f.I3D == i3D) && (customerI3D <= 0 || f.CustomerI3D == customerI3D)
                && (shareRoot == null || f.IsShareRoot == shareRoot) && (notEqualToParent == null || f.PermissionsNotEqualToParent == notEqualToParent)
                && (string.IsNullOrEmpty(path) || f.FolderPath == path) && (string.IsNullOrEmpty(name) || f.FolderName == name);
        }
    }
}
