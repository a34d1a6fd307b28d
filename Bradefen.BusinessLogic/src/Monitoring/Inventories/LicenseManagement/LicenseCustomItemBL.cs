/*
 * Stores, lists and deletes the customers' custom license items through the session's generic DAO,
 * and manages the edit lock kept in each item's EditorI3D. LockLicenseCustomItem reloads the
 * stored item, refuses when IsLockedByOther finds another user's key there, and otherwise writes
 * the caller's key back. ForceUnlockCustomItem reloads the item the same way and clears the field
 * without that check.
 */
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Inventories.LicenseManagement;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.Inventories;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.Monitoring.Inventories.LicenseManagement;

/// <summary>
/// Stores the customers' custom license items. An item is locked for editing by the user recorded in its EditorI3D.
/// </summary>
public class LicenseCustomItemBL : BaseBL
{
    public LicenseCustomItemBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<LicenseCustomItem>> CreateItem(LoggedInUser user, LicenseCustomItem item)
    {
        return Result<LicenseCustomItem>.AsSuccess(await Session.GetGenericDAO<LicenseCustomItem>().Save(item));
    }

    /// <summary>
    /// Writes the item as passed, EditorI3D included, and wraps whatever SaveOrUpdate returns as a
    /// success.
    /// </summary>
    public async Task<Result<LicenseCustomItem>> SaveItem(LoggedInUser user, LicenseCustomItem item)
    {
        return Result<LicenseCustomItem>.AsSuccess(await Session.GetGenericDAO<LicenseCustomItem>().SaveOrUpdate(item));
    }

    /// <summary>
    /// A criterion of the filter that is not given restricts nothing; the name matches in part.
    /// </summary>
    public async Task<IList<LicenseCustomItem>> GetCustomLicenseItems(LoggedInUser user, LicenseCustomItemFilter filter)
    {
        var query = Session.GetGenericDAO<LicenseCustomItem>().Query();
        // Each criterion that is set adds one more Where, so they combine with AND; a null filter
        // returns every item.
        if (filter?.I3D != null) query = query.Where(i => i.I3D == filter.I3D.Value);
        if (!string.IsNullOrEmpty(filter?.Name)) query = query.Where(i => i.Name.Contains(filter.Name));
        if (filter?.LicenseCustomCategoryI3D != null) query = query.Where(i => i.LicenseCustomCategoryI3D == filter.LicenseCustomCategoryI3D.Value);
        if (filter?.IsActive != null) query = query.Where(i => i.IsActive == filter.IsActive.Value);
        if (filter?.CustomerI3D != null) query = query.Where(i => i.CustomerI3D == filter.CustomerI3D.Value);
        if (filter?.EditorI3D != null) query = query.Where(i => i.EditorI3D == filter.EditorI3D);
        return await query.ToListAsync();
    }

    public async Task<Result> DeleteLicenseItem(LoggedInUser user, LicenseCustomItem item)
    {
        // Only the key of the passed item is used; the DAO's count of deleted rows decides the
        // result, so 0 means no row had that key.
        var deleted = await Session.GetGenericDAO<LicenseCustomItem>().Delete(i => i.I3D == item.I3D);
        return deleted == 0 ? Result.AsError($"License item {item.I3D} not found.") : Result.AsSuccess();
    }

    /// <summary>
    /// Records the user as the item's editor, unless another user holds it already.
    /// </summary>
    public async Task<Result> LockLicenseCustomItem(LoggedInUser user, LicenseCustomItem item)
    {
        // Reloads by key so that the lock check sees the editor in storage, not the one on the
        // caller's copy.
        var stored = await Session.GetGenericDAO<LicenseCustomItem>().GetById(item.I3D);
        if (stored == null)
        {
            return Result.AsError($"License item {item.I3D} not found.");
        }

        // The user who already holds the lock passes this check, so locking again succeeds.
        if (IsLockedByOther(stored, user))
        {
            return Result.AsError($"License item {item.I3D} is locked by user {stored.EditorI3D}.");
        }

        // With a null user this writes null. Example: the stored editor is null and the user is
        // null, so IsLockedByOther is false and the item stays unlocked while the call reports
        // success.
        stored.EditorI3D = user?.UserI3D;
        await Session.GetGenericDAO<LicenseCustomItem>().SaveOrUpdate(stored);
        return Result.AsSuccess();
    }

    /// <summary>
    /// Clears the item's editor, whoever holds it.
    /// </summary>
    public async Task<Result> ForceUnlockCustomItem(LoggedInUser user, LicenseCustomItem item)
    {
        var stored = await Session.GetGenericDAO<LicenseCustomItem>().GetById(item.I3D);
        if (stored == null)
        {
            return Result.AsError($"License item {item.I3D} not found.");
        }

        // Any caller clears the lock; the stored editor is not compared with the user.
        stored.EditorI3D = null;
        await Session.GetGenericDAO<LicenseCustomItem>().SaveOrUpdate(stored);
        return Result.AsSuccess();
    }

    private static bool IsLockedByOther(LicenseCustomItem stored, LoggedInUser user)
    {
        // Example: editor 7 and user 7 gives false; editor 7 and user 9 gives true; a null editor
        // gives false for any user.
        return stored?.EditorI3D != null && stored.EditorI3D != user?.UserI3D;
    }
}
