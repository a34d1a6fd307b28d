/*
 * Serves deployment rules and their package and OU assignments through the session's generic DAOs.
 * ObjectMapper maps between entities and DTOs, and results come wrapped in Result. Each entity
 * kind has a Query overload that adds a Where clause only for filter parts that are not null, so a
 * getter and its deleter select the same rows. Deleting first reads the matching keys, then
 * deletes by those keys. It reports the keys for rules and their count for assignments. Saving
 * maps each DTO to an entity, stores it, and maps the stored entity back, one at a time.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment.DeploymentRules;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment.DeploymentRules;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.PackageDeployment.DeploymentRules;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The deployment rules of the package deployment (per customer, or templates), read, saved and
/// deleted by filter. A filter part left null does not restrict.
/// </summary>
public class DeploymentRuleWebServiceBL : BaseBL
{
    public DeploymentRuleWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// A null filter returns every rule, ordered by SortOrder.
    /// </summary>
    public async Task<Result<List<DeploymentRuleDTO>>> GetDeploymentRules(DeploymentRuleFilter filter)
    {
        var rules = await Query(filter).OrderBy(r => r.SortOrder).ToListAsync();
        return Result<List<DeploymentRuleDTO>>.AsSuccess(ObjectMapper.Map<List<DeploymentRule>, List<DeploymentRuleDTO>>(rules));
    }

    public async Task<Result<List<DeploymentRuleDTO>>> SaveOrUpdateDeploymentRules(List<DeploymentRuleDTO> rules)
    {
        var dao = Session.GetGenericDAO<DeploymentRule>();
        var saved = new List<DeploymentRuleDTO>();
        // A null list saves nothing and returns an empty success; each rule is awaited before the
        // next.
        foreach (var rule in rules ?? new List<DeploymentRuleDTO>())
        {
            var entity = await dao.SaveOrUpdate(ObjectMapper.Map<DeploymentRuleDTO, DeploymentRule>(rule));
            // The returned DTO is mapped from the entity SaveOrUpdate gave back, not from the
            // incoming DTO.
            saved.Add(ObjectMapper.Map<DeploymentRule, DeploymentRuleDTO>(entity));
        }
        return Result<List<DeploymentRuleDTO>>.AsSuccess(saved);
    }

    /// <summary>
    /// Deletes the rules that match the filter and returns their ids.
    /// </summary>
    public async Task<Result<List<int>>> DeleteDeploymentRules(DeploymentRuleFilter filter)
    {
        // Rule deletion has no empty-filter check, so a null filter, or one with every part null,
        // selects and deletes every rule. The keys are read first so they can be returned and the
        // delete runs only when something matched.
        var i3Ds = await Query(filter).Select(r => r.I3D).ToListAsync();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<DeploymentRule>().Delete(r => i3Ds.Contains(r.I3D));
        }
        // When nothing matched, the list is empty and nothing was deleted.
        return Result<List<int>>.AsSuccess(i3Ds);
    }

    public async Task<Result<List<PackageToDeploymentRuleAssignmentDTO>>> GetPackageToDeploymentRuleAssignments(PackageToDeploymentRuleAssignmentFilter filter)
    {
        // A null filter gives every package assignment, in no set order.
        var assignments = await Query(filter).ToListAsync();
        return Result<List<PackageToDeploymentRuleAssignmentDTO>>.AsSuccess(ObjectMapper.Map<List<PackageToDeploymentRuleAssignment>, List<PackageToDeploymentRuleAssignmentDTO>>(assignments));
    }

    public async Task<Result<List<PackageToDeploymentRuleAssignmentDTO>>> SaveOrUpdatePackageToDeploymentRuleAssignments(List<PackageToDeploymentRuleAssignmentDTO> assignments)
    {
        return Result<List<PackageToDeploymentRuleAssignmentDTO>>.AsSuccess(await SaveOrUpdate<PackageToDeploymentRuleAssignment, PackageToDeploymentRuleAssignmentDTO>(assignments));
    }

    /// <summary>
    /// Deletes the package assignments that match the filter and gives their number; an empty filter is refused.
    /// </summary>
    public async Task<Result<int>> DeletePackageToDeploymentRuleAssignments(PackageToDeploymentRuleAssignmentFilter filter)
    {
        // The condition is true for a null filter or one with both lists null. A list given empty
        // gets past it, but Contains on it matches no row, so then nothing is deleted.
        Guard.Not(filter?.AssignmentI3Ds == null && filter?.RuleI3Ds == null, "Filter must not be empty");
        var i3Ds = await Query(filter).Select(a => a.I3D).ToListAsync();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<PackageToDeploymentRuleAssignment>().Delete(a => i3Ds.Contains(a.I3D));
        }
        // The count is that of the keys found before deleting.
        return Result<int>.AsSuccess(i3Ds.Count);
    }

    public async Task<Result<List<OuToDeploymentRuleAssignmentDTO>>> GetOuToDeploymentRuleAssignments(OuToDeploymentRuleAssignmentFilter filter)
    {
        // A null filter gives every OU assignment, in no set order.
        var assignments = await Query(filter).ToListAsync();
        return Result<List<OuToDeploymentRuleAssignmentDTO>>.AsSuccess(ObjectMapper.Map<List<OuToDeploymentRuleAssignment>, List<OuToDeploymentRuleAssignmentDTO>>(assignments));
    }

    public async Task<Result<List<OuToDeploymentRuleAssignmentDTO>>> SaveOrUpdateOuToDeploymentRuleAssignments(List<OuToDeploymentRuleAssignmentDTO> assignments)
    {
        return Result<List<OuToDeploymentRuleAssignmentDTO>>.AsSuccess(await SaveOrUpdate<OuToDeploymentRuleAssignment, OuToDeploymentRuleAssignmentDTO>(assignments));
    }

    /// <summary>
    /// Deletes the OU assignments that match the filter and gives their number; an empty filter is refused.
    /// </summary>
    public async Task<Result<int>> DeleteOuToDeploymentRuleAssignments(OuToDeploymentRuleAssignmentFilter filter)
    {
        // Same check as for package assignments: both lists null is rejected, and an empty list
        // deletes nothing.
        Guard.Not(filter?.AssignmentI3Ds == null && filter?.RuleI3Ds == null, "Filter must not be empty");
        var i3Ds = await Query(filter).Select(a => a.I3D).ToListAsync();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<OuToDeploymentRuleAssignment>().Delete(a => i3Ds.Contains(a.I3D));
        }
        // The count is that of the keys found before deleting.
        return Result<int>.AsSuccess(i3Ds.Count);
    }

    /// <summary>
    /// Shared by both assignment kinds. A null list yields an empty list, and the saved DTOs keep
    /// the order of the input.
    /// </summary>
    private async Task<List<TDTO>> SaveOrUpdate<TEntity, TDTO>(List<TDTO> dtos) where TEntity : Bradefen.Data.Entities.BaseEntity
    {
        var dao = Session.GetGenericDAO<TEntity>();
        var saved = new List<TDTO>();
        foreach (var dto in dtos ?? new List<TDTO>())
        {
            var entity = await dao.SaveOrUpdate(ObjectMapper.Map<TDTO, TEntity>(dto));
            saved.Add(ObjectMapper.Map<TEntity, TDTO>(entity));
        }
        return saved;
    }

    /// <summary>
    /// Filter parts are joined with AND; a null part adds no clause.
    /// </summary>
    private IQueryable<PackageToDeploymentRuleAssignment> Query(PackageToDeploymentRuleAssignmentFilter filter)
    {
        var query = Session.GetGenericDAO<PackageToDeploymentRuleAssignment>().Query();
        if (filter?.AssignmentI3Ds != null) query = query.Where(a => filter.AssignmentI3Ds.Contains(a.I3D));
        if (filter?.RuleI3Ds != null) query = query.Where(a => filter.RuleI3Ds.Contains(a.RuleI3D));
        return query;
    }

    private IQueryable<OuToDeploymentRuleAssignment> Query(OuToDeploymentRuleAssignmentFilter filter)
    {
        var query = Session.GetGenericDAO<OuToDeploymentRuleAssignment>().Query();
        if (filter?.AssignmentI3Ds != null) query = query.Where(a => filter.AssignmentI3Ds.Contains(a.I3D));
        if (filter?.RuleI3Ds != null) query = query.Where(a => filter.RuleI3Ds.Contains(a.RuleI3D));
        return query;
    }

    /// <summary>
    /// For example, IsTemplate false with CustomerI3Ds [3] selects the non-template rules of
    /// customer 3.
    /// </summary>
    private IQueryable<DeploymentRule> Query(DeploymentRuleFilter filter)
    {
        var query = Session.GetGenericDAO<DeploymentRule>().Query();
        if (filter?.RuleI3Ds != null) query = query.Where(r => filter.RuleI3Ds.Contains(r.I3D));
        if (filter?.CustomerI3Ds != null) query = query.Where(r => filter.CustomerI3Ds.Contains(r.CustomerI3D));
        if (filter?.IsTemplate != null) query = query.Where(r => r.IsTemplate == filter.IsTemplate.Value);
        return query;
    }
}
