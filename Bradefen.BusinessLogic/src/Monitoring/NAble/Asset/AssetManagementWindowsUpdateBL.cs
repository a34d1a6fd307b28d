/*
 * Deletes Windows-update rows of the asset inventory with a single DAO delete call, whose
 * predicate is built from an optional filter. Each list criterion and each nullable flag narrows
 * the delete only when it is set, and the clauses are ANDed, so a null filter deletes every row.
 * Any exception thrown along the way is returned as a failed Result and is not rethrown.
 */
using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.WindowsUpdates;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// The Windows updates the inventory found on the devices (available, installed, hidden...).
    /// </summary>
    public class AssetManagementWindowsUpdateBL : BaseBL
    {
        public AssetManagementWindowsUpdateBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Deletes the updates the filter selects; a list that is null or empty and a flag that is null do not restrict.
        /// </summary>
        public async Task<Result> DeleteWindowsUpdatesByFilter(AssetManagementWindowsUpdateFilter filter)
        {
            try
            {
                // The filter values are copied into locals first, so a null filter gives null for
                // each of them and every clause below then means "no restriction".
                var deviceI3Ds = filter?.DeviceI3Ds;
                var i3Ds = filter?.I3Ds;
                var types = filter?.Types;
                var parentUpdateI3Ds = filter?.ParentUpdateI3Ds;
                var isOptional = filter?.IsOptional;
                var isBeta = filter?.IsBeta;
                var isInstalled = filter?.IsInstalled;
                var isMandatory = filter?.IsMandatory;
                var isHidden = filter?.IsHidden;
                // A missing ParentUpdateI3D is compared as 0, so a ParentUpdateI3Ds list that
                // contains 0 also deletes the updates that have no parent.
                await Session.GetGenericDAO<AssetManagementWindowsUpdate>().Delete(x =>
                    (deviceI3Ds == null || deviceI3Ds.Count == 0 || deviceI3Ds.Contains(x.DeviceI3D)) &&
                    (i3Ds == null || i3Ds.Count == 0 || i3Ds.Contains(x.I3D)) &&
                    (types == null || types.Count == 0 || types.Contains(x.Type)) &&
                    (parentUpdateI3Ds == null || parentUpdateI3Ds.Count == 0 || parentUpdateI3Ds.Contains(x.ParentUpdateI3D ?? 0)) &&
                    (isOptional == null || x.IsOptional == isOptional) &&
                    (isBeta == null || x.IsBeta == isBeta) &&
                    (isInstalled == null || x.IsInstalled == isInstalled) &&
                    (isMandatory == null || x.IsMandatory == isMandatory) &&
                    (isHidden == null || x.IsHidden == isHidden));
                return Result.AsSuccess();
            }
            catch (Exception ex)
            {
                // A database or DAO failure becomes an error Result here, so callers check the
                // status and do not need to catch.
                return Result.FromException(ex);
            }
        }
    }
}
