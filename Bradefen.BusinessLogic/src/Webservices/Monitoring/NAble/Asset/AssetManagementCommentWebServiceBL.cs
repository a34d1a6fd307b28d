using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads, saves and deletes the comments on inventoried objects for remote clients.
    /// </summary>
    public class AssetManagementCommentWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementComment, AssetManagementCommentDTO>
    {
        public AssetManagementCommentWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// The comments that match every value the filter sets (0, null, empty: not restricted), one
        /// page of them when it asks for paging.
        /// </summary>
        public async Task<AssetManagementCommentResponseDTO> GetAssetManagementCommentByFilter(AssetManagementCommentFilter filter)
        {
            filter ??= new AssetManagementCommentFilter();
            var (items, count) = await GetDTOPage(Matching(filter), filter.IsPaging, filter.Page, filter.EntriesPerPage, filter.SortDescending);
            return new AssetManagementCommentResponseDTO
            {
                TotalRecords = count,
                CurrentPage = filter.Page,
                EntriesPerPage = filter.EntriesPerPage,
                Result = items
            };
        }

        /// <summary>
        /// Saves the comment; a new one is stamped as created by the user, a stored one as changed by
        /// the user, each with the time.
        /// </summary>
        public async Task<AssetManagementCommentDTO> SaveAssetManagementComment(AssetManagementCommentDTO comment, AppUser user)
        {
            AssetManagementComment stored = comment.I3D > 0 ? await DAO.GetById(comment.I3D) : null;
            AssetManagementComment entity = ObjectMapper.Map(comment, stored ?? new AssetManagementComment());
            if (stored == null)
            {
                entity.CreatedBy = user?.Name;
                entity.CreatedDate = DateTime.Now;
            }
            else
            {
                entity.ChangedBy = user?.Name;
                entity.ChangedDate = DateTime.Now;
            }

            return ObjectMapper.Map<AssetManagementComment, AssetManagementCommentDTO>(await DAO.SaveOrUpdate(entity));
        }

        /// <summary>
        /// Deletes the comments that match the filter; a filter that names no comment, customer or
        /// object deletes nothing.
        /// </summary>
        public Task<Result> DeleteAssetManagementCommentByFilter(AssetManagementCommentFilter filter)
        {
            if (filter == null || filter.I3D <= 0 && filter.CustomerI3D <= 0 && filter.ObjectI3D <= 0 && string.IsNullOrEmpty(filter.ObjectSpecialKey))
            {
                return Task.FromResult(Result.AsError("The filter names no comment, customer or object."));
            }

            return Delete(Matching(filter));
        }

        private static System.Linq.Expressions.Expression<Func<AssetManagementComment, bool>> Matching(AssetManagementCommentFilter filter)
        {
            int i3D = filter.I3D, customerI3D = filter.CustomerI3D, objectI3D = filter.ObjectI3D, objectKind = filter.ObjectKind;
            string specialKey = filter.ObjectSpecialKey;
            return f => (i3D <= 0 || f.I3D == i3D) && (customerI3D <= 0 || f.CustomerI3D == customerI3D)
                && (objectI3D <= 0 || f.ObjectI3D == objectI3D) && (objectKind <= 0 || f.ObjectKind == objectKind)
                && (string.IsNullOrEmpty(specialKey) || f.ObjectSpecialKey == specialKey);
        }
    }
}
