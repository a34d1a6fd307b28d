/*
 * Provides read, save and delete operations for monitoring scripts, their categories, parameters,
 * per-device parameter values and return parameters, all through the session's generic DAO.
 * Parameters, values and return parameters each have their own predicate builder, shared by the
 * filtered read and the filtered delete, so a filter picks the same rows for both. Three private
 * generic helpers carry the common work: GetList copies the DAO's result into a List, SaveOrUpdate
 * saves a list one entity at a time, and DeleteByI3D removes by key. Deleting a parameter does not
 * remove its values; that second step is left to the caller.
 */
using System.Linq.Expressions;
using Bradefen.DAO;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.DocuBoard.MonScripts;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.MonScripts;

namespace Bradefen.BusinessLogic.DocuBoard.MonScripts;

/// <summary>
/// Monitoring scripts, their categories, parameters, parameter values per device and return parameters.
/// A filter criterion that is null or empty matches all.
/// </summary>
public class MonScriptsBL : BaseBL
{
    public MonScriptsBL(DAOSession session) : base(session)
    {
    }

    public Task<List<MonScriptCategory>> GetMonScriptCategoriesByFilter(MonScriptCategoryFilter filter)
    {
        // With no I3Ds given, the condition is true for every category, so the full list is
        // returned.
        var ids = filter?.I3Ds ?? new List<int>();
        return GetList<MonScriptCategory>(c => ids.Count == 0 || ids.Contains(c.I3D));
    }

    public Task<MonScriptCategory> GetMonScriptCategoryByI3D(int i3D) => Session.GetGenericDAO<MonScriptCategory>().GetById(i3D);

    public Task<MonScriptCategory> SaveOrUpdateMonScriptCategory(MonScriptCategory category) => Session.GetGenericDAO<MonScriptCategory>().SaveOrUpdate(category);

    public Task<Result> DeleteMonScriptCategory(int i3D) => DeleteByI3D<MonScriptCategory>(i3D);

    public Task<List<MonScript>> GetMonScriptsByFilter(MonScriptFilter filter)
    {
        var ids = filter?.I3Ds ?? new List<int>();
        var kind = filter?.ScriptKind;
        var type = filter?.ScriptType;
        var selfHeal = filter?.IsSelfHeal;
        var categories = filter?.MonScriptCategoryI3Ds ?? new List<int>();
        var thirdPartyIdentifiers = filter?.ThirdPartyIdentifiers ?? new List<string>();
        // Each criterion is skipped when null or empty, and the rest combine with AND. For
        // example, ScriptKind set with category I3Ds 3 and 4 returns only scripts of that kind in
        // category 3 or 4, whatever their type or self-heal flag.
        return GetList<MonScript>(s => (ids.Count == 0 || ids.Contains(s.I3D)) && (kind == null || s.ScriptKind == kind) && (type == null || s.ScriptType == type)
            && (selfHeal == null || s.IsSelfHeal == selfHeal) && (categories.Count == 0 || categories.Contains(s.MonScriptCategoryI3D))
            && (thirdPartyIdentifiers.Count == 0 || thirdPartyIdentifiers.Contains(s.ThirdPartyIdentifier)));
    }

    public Task<MonScript> GetMonScriptByI3D(int i3D) => Session.GetGenericDAO<MonScript>().GetById(i3D);

    public Task<MonScript> SaveOrUpdateMonScript(MonScript script) => Session.GetGenericDAO<MonScript>().SaveOrUpdate(script);

    public Task<Result> DeleteMonScript(int i3D) => DeleteByI3D<MonScript>(i3D);

    /// <summary>
    /// A null filter returns every parameter of every script.
    /// </summary>
    public Task<List<MonScriptParameter>> GetScriptParametersByFilter(MonScriptParameterFilter filter) => GetList(ParameterWhere(filter));

    public Task<MonScriptParameter> GetScriptParameterByI3D(int i3D) => Session.GetGenericDAO<MonScriptParameter>().GetById(i3D);

    public Task<List<MonScriptParameter>> SaveOrUpdateScriptParameters(List<MonScriptParameter> parameters) => SaveOrUpdate(parameters);

    /// <summary>
    /// Returns the I3Ds of the deleted parameters, so that their values can be deleted too.
    /// </summary>
    public async Task<List<int>> DeleteScriptParameters(MonScriptParameterFilter filter)
    {
        // The I3Ds come back from the delete itself. Passing them on as ParameterI3Ds to
        // DeleteScriptParameterValues removes the values, but an empty result must not be passed
        // on, since an empty list there matches every value.
        return (await Session.GetGenericDAO<MonScriptParameter>().DeleteWithI3DReturn(ParameterWhere(filter))).ToList();
    }

    public Task<List<MonScriptParameterValue>> GetScriptParameterValuesByFilter(MonScriptParameterValueFilter filter) => GetList(ParameterValueWhere(filter));

    public Task<MonScriptParameterValue> GetScriptParameterValueByI3D(int i3D) => Session.GetGenericDAO<MonScriptParameterValue>().GetById(i3D);

    public Task<List<MonScriptParameterValue>> SaveOrUpdateScriptParameterValues(List<MonScriptParameterValue> values) => SaveOrUpdate(values);

    /// <summary>
    /// A null filter, or one with all lists empty, deletes every parameter value.
    /// </summary>
    public Task DeleteScriptParameterValues(MonScriptParameterValueFilter filter) => Session.GetGenericDAO<MonScriptParameterValue>().Delete(ParameterValueWhere(filter));

    public Task<List<MonScriptReturnParameter>> GetScriptReturnParametersByFilter(MonScriptReturnParameterFilter filter) => GetList(ReturnParameterWhere(filter));

    public Task<MonScriptReturnParameter> GetScriptReturnParameterByI3D(int i3D) => Session.GetGenericDAO<MonScriptReturnParameter>().GetById(i3D);

    public Task<List<MonScriptReturnParameter>> SaveOrUpdateScriptReturnParameters(List<MonScriptReturnParameter> parameters) => SaveOrUpdate(parameters);

    public Task DeleteScriptReturnParameters(MonScriptReturnParameterFilter filter) => Session.GetGenericDAO<MonScriptReturnParameter>().Delete(ReturnParameterWhere(filter));

    private static Expression<Func<MonScriptParameter, bool>> ParameterWhere(MonScriptParameterFilter filter)
    {
        var ids = filter?.I3Ds ?? new List<int>();
        var scripts = filter?.ScriptI3Ds ?? new List<int>();
        return p => (ids.Count == 0 || ids.Contains(p.I3D)) && (scripts.Count == 0 || scripts.Contains(p.ScriptI3D));
    }

    private static Expression<Func<MonScriptParameterValue, bool>> ParameterValueWhere(MonScriptParameterValueFilter filter)
    {
        var ids = filter?.I3Ds ?? new List<int>();
        var parameters = filter?.ParameterI3Ds ?? new List<int>();
        var devices = filter?.DeviceI3Ds ?? new List<int>();
        return v => (ids.Count == 0 || ids.Contains(v.I3D)) && (parameters.Count == 0 || parameters.Contains(v.ScriptParameterI3D)) && (devices.Count == 0 || devices.Contains(v.DeviceI3D));
    }

    private static Expression<Func<MonScriptReturnParameter, bool>> ReturnParameterWhere(MonScriptReturnParameterFilter filter)
    {
        var ids = filter?.I3Ds ?? new List<int>();
        var scripts = filter?.ScriptI3Ds ?? new List<int>();
        return p => (ids.Count == 0 || ids.Contains(p.I3D)) && (scripts.Count == 0 || scripts.Contains(p.ScriptI3D));
    }

    private async Task<List<T>> GetList<T>(Expression<Func<T, bool>> where) where T : class
    {
        return (await Session.GetGenericDAO<T>().GetList(where)).ToList();
    }

    private async Task<List<T>> SaveOrUpdate<T>(List<T> entities) where T : class
    {
        var saved = new List<T>();
        // Entities are awaited one after another in list order, so the result keeps the input
        // order. A failing save ends the loop after the earlier entities have been handed to the
        // DAO.
        foreach (var entity in entities)
        {
            // Collects the entity the DAO returns for each save.
            saved.Add(await Session.GetGenericDAO<T>().SaveOrUpdate(entity));
        }

        return saved;
    }

    private async Task<Result> DeleteByI3D<T>(int i3D) where T : BaseEntity
    {
        // The Result is a success whether or not a row with that I3D existed.
        await Session.GetGenericDAO<T>().Delete(e => e.I3D == i3D);
        return Result.AsSuccess();
    }
}
