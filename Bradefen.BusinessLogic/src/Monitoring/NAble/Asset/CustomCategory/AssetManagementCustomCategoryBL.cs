/*
 * Reads four kinds of custom-category rows (columns, data, layouts and settings) through one
 * generic loader. Each public getter passes the predicate built by its matching Where method to
 * GetList, which fetches the rows through the session's generic DAO and wraps them in a success
 * Result. The Where builders are static and need no instance or session. Each one replaces a null
 * filter or a null list with an empty list, and an empty list drops its clause. For example, I3Ds
 * [3] with empty ObjectKinds returns column 3 whatever its kind.
 */
using System.Linq.Expressions;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.CustomCategory;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.CustomCategory;
using Bradefen.Interfaces.CustomCategory.Filter;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset.CustomCategory;

/// <summary>
/// Custom categories of the asset management: the columns (custom fields) per object kind, their values per
/// object, their settings and the layouts per object kind. A filter criterion that is null or empty matches all.
/// </summary>
public class AssetManagementCustomCategoryBL : BaseBL
{
    public AssetManagementCustomCategoryBL(DAOSession session) : base(session)
    {
    }

    public Task<Result<List<AssetManagementCustomCategoryColumn>>> GetCustomCategoryColumn(AssetManagementCustomCategoryColumnFilter filter) => GetList(ColumnWhere(filter));

    public Task<Result<List<AssetManagementCustomCategoryData>>> GetCustomCategoryData(AssetManagementCustomCategoryDataFilter filter) => GetList(DataWhere(filter));

    public Task<Result<List<AssetManagementCustomCategoryLayout>>> GetCustomCategoryLayout(AssetManagementCustomCategoryLayoutFilter filter) => GetList(LayoutWhere(filter));

    public Task<Result<List<AssetManagementCustomCategorySetting>>> GetCustomCategorySetting(AssetManagementCustomCategorySettingFilter filter) => GetList(SettingWhere(filter));

    internal static Expression<Func<AssetManagementCustomCategoryColumn, bool>> ColumnWhere(AssetManagementCustomCategoryColumnFilter filter)
    {
        // An empty list takes the place of null, so the expression can test Count without a null
        // check; Count 0 means the criterion matches everything.
        var ids = filter?.I3Ds ?? new List<int>();
        var kinds = filter?.ObjectKinds ?? new List<AssetManagementCustomCategoryObjectKind>();
        return c => (ids.Count == 0 || ids.Contains(c.I3D)) && (kinds.Count == 0 || kinds.Contains(c.ObjectKind));
    }

    /// <summary>
    /// A datum must pass every list that is set. For example, ObjectI3Ds [7] with ColumnI3Ds [2]
    /// selects only the value of column 2 for object 7.
    /// </summary>
    internal static Expression<Func<AssetManagementCustomCategoryData, bool>> DataWhere(AssetManagementCustomCategoryDataFilter filter)
    {
        var ids = filter?.I3Ds ?? new List<int>();
        var objects = filter?.ObjectI3Ds ?? new List<int>();
        var sids = filter?.ObjectSids ?? new List<string>();
        var columns = filter?.ColumnI3Ds ?? new List<int>();
        return d => (ids.Count == 0 || ids.Contains(d.I3D)) && (objects.Count == 0 || objects.Contains(d.ObjectI3D))
            && (sids.Count == 0 || sids.Contains(d.ObjectSid)) && (columns.Count == 0 || columns.Contains(d.ColumnI3D));
    }

    internal static Expression<Func<AssetManagementCustomCategoryLayout, bool>> LayoutWhere(AssetManagementCustomCategoryLayoutFilter filter)
    {
        var ids = filter?.I3Ds ?? new List<int>();
        var kinds = filter?.ObjectKinds ?? new List<AssetManagementCustomCategoryObjectKind>();
        return l => (ids.Count == 0 || ids.Contains(l.I3D)) && (kinds.Count == 0 || kinds.Contains(l.ObjectKind));
    }

    /// <summary>
    /// Settings are narrowed by their own key and by the column they belong to, not by object kind.
    /// </summary>
    internal static Expression<Func<AssetManagementCustomCategorySetting, bool>> SettingWhere(AssetManagementCustomCategorySettingFilter filter)
    {
        var ids = filter?.I3Ds ?? new List<int>();
        var columns = filter?.ColumnI3Ds ?? new List<int>();
        return s => (ids.Count == 0 || ids.Contains(s.I3D)) && (columns.Count == 0 || columns.Contains(s.ColumnI3D));
    }

    /// <summary>
    /// ToList turns the DAO's IList into a concrete List for the Result. There is no catch here, so
    /// a DAO failure propagates to the caller and is not turned into an error Result.
    /// </summary>
    private async Task<Result<List<T>>> GetList<T>(Expression<Func<T, bool>> where) where T : class
    {
        return Result<List<T>>.AsSuccess((await Session.GetGenericDAO<T>().GetList(where)).ToList());
    }
}
