/*
 * Serves antivirus data for devices through the session's generic DAO: the products found on
 * devices, the policies and their assignments, and the deactivations, scans and scan results.
 * Reads and deletes of products, deactivations, scans and scan results share one private query
 * builder per type, so a delete with a filter removes the rows that a read with that filter
 * returns. Saves of those types go through SaveAll, which maps each transfer object to an entity
 * and maps it back after the DAO stores it. The policy lookup for a device goes through
 * FindAssignmentForDevice, which ranks the assignments that fit the device. Deleting a policy or a
 * scan first removes the rows that refer to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.DocuBoard.AntiVirus;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.DocuBoard.AntiVirus;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.AntiVirus;
using Bradefen.Interfaces.ItPlaner;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.AntiVirus;

/// <summary>
/// The antivirus products found on devices, the antivirus policies, their assignment to customers,
/// sites, device categories or single devices, deactivations, scans and scan results.
/// A filter list left null does not restrict by that field.
/// </summary>
public class AssetManagementAntivirusProductWebServiceBL : BaseBL
{
    public AssetManagementAntivirusProductWebServiceBL(DAOSession session) : base(session)
    {
    }

    #region Products

    public async Task<Result<List<AssetManagementAntivirusProductDTO>>> GetAssetManagementAntivirusProducts(AssetManagementAntivirusProductFilter filter)
    {
        // Guard.NotNull rejects a missing filter, so only the null lists inside a filter mean "no
        // restriction", never a null filter itself.
        Guard.NotNull(filter, nameof(filter));

        var products = await QueryProducts(filter).ToListAsync();
        return Result<List<AssetManagementAntivirusProductDTO>>.AsSuccess(ObjectMapper.Map<List<AssetManagementAntivirusProduct>, List<AssetManagementAntivirusProductDTO>>(products));
    }

    public async Task<Result<List<AssetManagementAntivirusProductDTO>>> SaveOrUpdateAssetManagementAntivirusProducts(List<AssetManagementAntivirusProductDTO> products)
    {
        // Products are mapped and saved exactly as given; SaveAll loads no stored rows first.
        return Result<List<AssetManagementAntivirusProductDTO>>.AsSuccess(await SaveAll<AssetManagementAntivirusProductDTO, AssetManagementAntivirusProduct>(products));
    }

    public async Task<Result<int>> DeleteAssetManagementAntivirusProducts(AssetManagementAntivirusProductFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // Ids are read through the same query as the read method, so the delete targets exactly
        // those rows; with none, no delete runs and zero is reported.
        var i3Ds = await QueryProducts(filter).Select(p => p.I3D).ToListAsync();
        // The count the DAO returns is passed to the caller as the number of deleted products.
        var deleted = i3Ds.Count == 0 ? 0 : await Session.GetGenericDAO<AssetManagementAntivirusProduct>().Delete(p => i3Ds.Contains(p.I3D));
        return Result<int>.AsSuccess(deleted);
    }

    #endregion Products

    #region Policies

    public async Task<Result<List<AssetManagementAntivirusPolicyDTO>>> GetAssetManagementAntivirusPolicys()
    {
        // All policies, with no filter applied.
        var policies = await Session.GetGenericDAO<AssetManagementAntivirusPolicy>().GetList();
        return Result<List<AssetManagementAntivirusPolicyDTO>>.AsSuccess(ObjectMapper.Map<List<AssetManagementAntivirusPolicy>, List<AssetManagementAntivirusPolicyDTO>>(policies.ToList()));
    }

    public async Task<Result<AssetManagementAntivirusPolicyDTO>> GetAssetManagementAntivirusPolicyByI3D(int policyI3D)
    {
        var policy = await Session.GetGenericDAO<AssetManagementAntivirusPolicy>().GetById(policyI3D);
        // A missing id gives an error result with a message instead of a success with null data.
        return policy == null
            ? Result<AssetManagementAntivirusPolicyDTO>.AsError($"Antivirus policy {policyI3D} not found.")
            : Result<AssetManagementAntivirusPolicyDTO>.AsSuccess(ObjectMapper.Map<AssetManagementAntivirusPolicy, AssetManagementAntivirusPolicyDTO>(policy));
    }

    /// <summary>
    /// The policy that applies to the device: an active assignment to the device itself, else the
    /// most specific active assignment of its customer (its site before the whole customer, its
    /// device category before all categories).
    /// </summary>
    public async Task<Result<AssetManagementAntivirusPolicyDTO>> GetAssetManagementAntivirusPolicyByDeviceI3D(int deviceI3D)
    {
        // FindAssignmentForDevice returns null both when the device row is missing and when no
        // active assignment fits it, so this one error covers both cases.
        var assignment = await FindAssignmentForDevice(deviceI3D);
        return assignment == null
            ? Result<AssetManagementAntivirusPolicyDTO>.AsError($"No antivirus policy is assigned to device {deviceI3D}.")
            : await GetAssetManagementAntivirusPolicyByI3D(assignment.PolicyI3D);
    }

    public async Task<Result<AssetManagementAntivirusPolicyDTO>> SaveOrUpdateAssetManagementAntivirusPolicy(AssetManagementAntivirusPolicyDTO policy)
    {
        Guard.NotNull(policy, nameof(policy));

        // The policy is saved as mapped, without loading the stored row first.
        var saved = await Session.GetGenericDAO<AssetManagementAntivirusPolicy>().SaveOrUpdate(ObjectMapper.Map<AssetManagementAntivirusPolicyDTO, AssetManagementAntivirusPolicy>(policy));
        return Result<AssetManagementAntivirusPolicyDTO>.AsSuccess(ObjectMapper.Map<AssetManagementAntivirusPolicy, AssetManagementAntivirusPolicyDTO>(saved));
    }

    /// <summary>
    /// Deletes the policy with its scans and its assignments.
    /// </summary>
    public async Task<Result> DeleteAssetManagementAntivirusPolicy(int policyI3D)
    {
        var policy = await Session.GetGenericDAO<AssetManagementAntivirusPolicy>().GetById(policyI3D);
        if (policy == null)
        {
            return Result.AsError($"Antivirus policy {policyI3D} not found.");
        }

        // Assignments and scans that refer to the policy are removed before the policy itself, so
        // none of them keep pointing to a removed policy.
        await Session.GetGenericDAO<AntivirusDeviceConfigurationAssignment>().Delete(a => a.PolicyI3D == policyI3D);
        await Session.GetGenericDAO<AssetManagementAntivirusPolicyScan>().Delete(s => s.PolicyI3D == policyI3D);
        await Session.GetGenericDAO<AssetManagementAntivirusPolicy>().Delete(policy);
        return Result.AsSuccess();
    }

    #endregion Policies

    #region Device configuration assignments

    /// <summary>
    /// Saves the assignments, stamped with the editing user and the time of the change.
    /// </summary>
    public async Task<Result<List<AntivirusDeviceConfigurationAssignmentDTO>>> SaveOrUpdateAntivirusDeviceConfigurationAssignments(List<AntivirusDeviceConfigurationAssignmentDTO> assignments, LoggedInUser loggedInUser)
    {
        var dao = Session.GetGenericDAO<AntivirusDeviceConfigurationAssignment>();
        var result = new List<AntivirusDeviceConfigurationAssignmentDTO>();
        // A null list saves nothing and returns an empty list.
        foreach (var dto in assignments ?? new List<AntivirusDeviceConfigurationAssignmentDTO>())
        {
            var entity = ObjectMapper.Map<AntivirusDeviceConfigurationAssignmentDTO, AntivirusDeviceConfigurationAssignment>(dto);
            // Any editor or change date sent in the transfer object is overwritten; without a
            // user, EditorI3D becomes null.
            entity.EditorI3D = loggedInUser?.UserI3D;
            // Local time is taken per assignment, so assignments saved in one call can carry
            // slightly different dates.
            entity.ChangeDate = DateTime.Now;
            result.Add(ObjectMapper.Map<AntivirusDeviceConfigurationAssignment, AntivirusDeviceConfigurationAssignmentDTO>(await dao.SaveOrUpdate(entity)));
        }
        return Result<List<AntivirusDeviceConfigurationAssignmentDTO>>.AsSuccess(result);
    }

    public async Task<Result<List<AntivirusDeviceConfigurationAssignmentDTO>>> GetAntivirusDeviceConfigurationAssignmentByDevice(int deviceI3D)
    {
        // Only assignments made to the device itself are returned; assignments that reach it
        // through its customer, site or category are not included.
        var assignments = await Session.GetGenericDAO<AntivirusDeviceConfigurationAssignment>().GetList(a => a.DeviceI3D == deviceI3D);
        return Result<List<AntivirusDeviceConfigurationAssignmentDTO>>.AsSuccess(ObjectMapper.Map<List<AntivirusDeviceConfigurationAssignment>, List<AntivirusDeviceConfigurationAssignmentDTO>>(assignments.ToList()));
    }

    /// <summary>
    /// The single values match when set; the Is...Null flags ask for assignments without a site,
    /// category or device.
    /// </summary>
    public async Task<Result<List<AntivirusDeviceConfigurationAssignmentDTO>>> GeAntivirusDeviceConfigurationAssignmentByFilter(AntivirusDeviceConfigurationAssignmentFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        var query = Session.GetGenericDAO<AntivirusDeviceConfigurationAssignment>().Query();
        // Each condition that is set adds an AND restriction. A value together with its Is...Null
        // flag, such as CustomerSiteI3D 5 with IsCustomerSiteI3DNull, asks for 5 and null at once,
        // so nothing matches.
        if (filter.CustomerI3D.HasValue) query = query.Where(a => a.CustomerI3D == filter.CustomerI3D.Value);
        if (filter.CustomerSiteI3D.HasValue) query = query.Where(a => a.CustomerSiteI3D == filter.CustomerSiteI3D);
        if (filter.IsCustomerSiteI3DNull) query = query.Where(a => a.CustomerSiteI3D == null);
        if (filter.DeviceCategory.HasValue) query = query.Where(a => a.DeviceCategory == filter.DeviceCategory);
        if (filter.IsDeviceCategoryNull) query = query.Where(a => a.DeviceCategory == null);
        if (filter.DeviceI3D.HasValue) query = query.Where(a => a.DeviceI3D == filter.DeviceI3D);
        if (filter.IsDeviceI3DNull) query = query.Where(a => a.DeviceI3D == null);
        // The list filters apply on top of the single values; a null list skips its condition,
        // while an empty list matches no assignment.
        if (filter.CustomerI3Ds != null) query = query.Where(a => filter.CustomerI3Ds.Contains(a.CustomerI3D));
        if (filter.PolicyI3Ds != null) query = query.Where(a => filter.PolicyI3Ds.Contains(a.PolicyI3D));
        if (filter.CustomerSiteI3Ds != null) query = query.Where(a => filter.CustomerSiteI3Ds.Contains(a.CustomerSiteI3D));
        if (filter.DeviceI3Ds != null) query = query.Where(a => filter.DeviceI3Ds.Contains(a.DeviceI3D));

        var assignments = await query.ToListAsync();
        return Result<List<AntivirusDeviceConfigurationAssignmentDTO>>.AsSuccess(ObjectMapper.Map<List<AntivirusDeviceConfigurationAssignment>, List<AntivirusDeviceConfigurationAssignmentDTO>>(assignments));
    }

    public async Task<Result> DeleteAntivirusDeviceConfigurationAssignmentByI3D(int assignmentI3D)
    {
        // The delete count tells whether the id existed: zero gives an error result, and any other
        // count gives a success.
        var deleted = await Session.GetGenericDAO<AntivirusDeviceConfigurationAssignment>().Delete(a => a.I3D == assignmentI3D);
        return deleted == 0 ? Result.AsError($"Antivirus assignment {assignmentI3D} not found.") : Result.AsSuccess();
    }

    #endregion Device configuration assignments

    #region Deactivations, scans, scan results

    /// <summary>
    /// CurrentlyActive keeps only the deactivations whose time span holds the present moment.
    /// </summary>
    public async Task<List<AssetManagementAntivirusPolicyDeactivationDTO>> GetAntivirusPolicyDeactivations(AssetManagementAntivirusPolicyDeactivationFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // QueryDeactivations applies the id and device lists and, when CurrentlyActive is set, the
        // time window.
        var deactivations = await QueryDeactivations(filter).ToListAsync();
        return ObjectMapper.Map<List<AssetManagementAntivirusPolicyDeactivation>, List<AssetManagementAntivirusPolicyDeactivationDTO>>(deactivations);
    }

    public Task<List<AssetManagementAntivirusPolicyDeactivationDTO>> SaveOrUpdateAntivirusPolicyDeactivations(List<AssetManagementAntivirusPolicyDeactivationDTO> deactivations)
    {
        return SaveAll<AssetManagementAntivirusPolicyDeactivationDTO, AssetManagementAntivirusPolicyDeactivation>(deactivations);
    }

    public async Task DeleteAntivirusPolicyDeactivations(AssetManagementAntivirusPolicyDeactivationFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // Ids are collected through the same query as the read and then deleted by id. With
        // CurrentlyActive set, only the deactivations in force right now are deleted.
        var i3Ds = await QueryDeactivations(filter).Select(d => d.I3D).ToListAsync();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<AssetManagementAntivirusPolicyDeactivation>().Delete(d => i3Ds.Contains(d.I3D));
        }
    }

    public async Task<List<AssetManagementAntivirusPolicyScanDTO>> GetAntivirusPolicyScans(AssetManagementAntivirusPolicyScanFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        var scans = await QueryScans(filter).ToListAsync();
        return ObjectMapper.Map<List<AssetManagementAntivirusPolicyScan>, List<AssetManagementAntivirusPolicyScanDTO>>(scans);
    }

    public Task<List<AssetManagementAntivirusPolicyScanDTO>> SaveOrUpdateAntivirusPolicyScans(List<AssetManagementAntivirusPolicyScanDTO> scans)
    {
        return SaveAll<AssetManagementAntivirusPolicyScanDTO, AssetManagementAntivirusPolicyScan>(scans);
    }

    /// <summary>
    /// Deletes the matching scans with their results.
    /// </summary>
    public async Task DeleteAntivirusPolicyScans(AssetManagementAntivirusPolicyScanFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // Results are deleted before their scans, so no result is left pointing to a removed scan;
        // with no matching scan, nothing is deleted.
        var i3Ds = await QueryScans(filter).Select(s => s.I3D).ToListAsync();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<AssetManagementAntivirusPolicyScanResult>().Delete(r => i3Ds.Contains(r.ScanI3D));
            await Session.GetGenericDAO<AssetManagementAntivirusPolicyScan>().Delete(s => i3Ds.Contains(s.I3D));
        }
    }

    public async Task<List<AssetManagementAntivirusPolicyScanResultDTO>> GetAntivirusPolicyScanResults(AssetManagementAntivirusPolicyScanResultFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        var results = await QueryScanResults(filter).ToListAsync();
        return ObjectMapper.Map<List<AssetManagementAntivirusPolicyScanResult>, List<AssetManagementAntivirusPolicyScanResultDTO>>(results);
    }

    public Task<List<AssetManagementAntivirusPolicyScanResultDTO>> SaveOrUpdateAntivirusPolicyScanResults(List<AssetManagementAntivirusPolicyScanResultDTO> results)
    {
        return SaveAll<AssetManagementAntivirusPolicyScanResultDTO, AssetManagementAntivirusPolicyScanResult>(results);
    }

    public async Task DeleteAntivirusPolicyScanResults(AssetManagementAntivirusPolicyScanResultFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // Ids come from the same query as GetAntivirusPolicyScanResults, and the delete is skipped
        // when none match.
        var i3Ds = await QueryScanResults(filter).Select(r => r.I3D).ToListAsync();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<AssetManagementAntivirusPolicyScanResult>().Delete(r => i3Ds.Contains(r.I3D));
        }
    }

    #endregion Deactivations, scans, scan results

    private async Task<AntivirusDeviceConfigurationAssignment> FindAssignmentForDevice(int deviceI3D)
    {
        var assignments = Session.GetGenericDAO<AntivirusDeviceConfigurationAssignment>();
        // An active assignment to the device itself wins at once, before the device row or its
        // customer is looked at.
        var own = await assignments.GetEntity(a => a.IsActive && a.DeviceI3D == deviceI3D);
        if (own != null)
        {
            return own;
        }

        // Without a device row there is no customer, site or class to fall back on, so no
        // assignment is found.
        var device = await Session.GetGenericDAO<AssetManagementDevice>().GetById(deviceI3D);
        if (device == null)
        {
            return null;
        }

        // DeviceClass is compared to three names without regard to case. Any other class, or a
        // null one, leaves the category null, so only assignments without a category can match.
        // Example: "server" gives Server.
        ChecklistVirtualObjectKind? category = string.Equals(device.DeviceClass, "Server", StringComparison.OrdinalIgnoreCase) ? ChecklistVirtualObjectKind.Server
            : string.Equals(device.DeviceClass, "Workstation", StringComparison.OrdinalIgnoreCase) ? ChecklistVirtualObjectKind.Workstation
            : string.Equals(device.DeviceClass, "Mac", StringComparison.OrdinalIgnoreCase) ? ChecklistVirtualObjectKind.Mac
            : null;

        // Candidates must be active, not bound to a device and of the device's customer. Each
        // one's site and category must be unset or equal to the device's.
        var candidates = await assignments.GetList(a => a.IsActive && a.DeviceI3D == null && a.CustomerI3D == device.CustomerI3D
            && (a.CustomerSiteI3D == null || a.CustomerSiteI3D == device.CustomerSiteI3D)
            && (a.DeviceCategory == null || a.DeviceCategory == category));

        // Sorting true before false puts site-specific assignments first and, within each group,
        // category-specific ones first. Example: for a workstation at site 4, an assignment with
        // site 4 and no category beats one with no site and category Workstation, because the site
        // is compared first. Ties keep whatever order the DAO returned.
        return candidates
            .OrderByDescending(a => a.CustomerSiteI3D.HasValue)
            .ThenByDescending(a => a.DeviceCategory.HasValue)
            .FirstOrDefault();
    }

    /// <summary>
    /// Each item is mapped to a new entity and saved in list order, and the reply holds the saved
    /// entities mapped back. A null list gives an empty reply.
    /// </summary>
    private async Task<List<TDto>> SaveAll<TDto, TEntity>(List<TDto> items) where TEntity : class
    {
        var dao = Session.GetGenericDAO<TEntity>();
        var result = new List<TDto>();
        foreach (var dto in items ?? new List<TDto>())
        {
            var saved = await dao.SaveOrUpdate(ObjectMapper.Map<TDto, TEntity>(dto));
            result.Add(ObjectMapper.Map<TEntity, TDto>(saved));
        }
        return result;
    }

    private IQueryable<AssetManagementAntivirusProduct> QueryProducts(AssetManagementAntivirusProductFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementAntivirusProduct>().Query();
        // Null lists leave the query unrestricted, while an empty list matches no product.
        if (filter.I3Ds != null) query = query.Where(p => filter.I3Ds.Contains(p.I3D));
        if (filter.DeviceI3Ds != null) query = query.Where(p => filter.DeviceI3Ds.Contains(p.DeviceI3D));
        return query;
    }

    private IQueryable<AssetManagementAntivirusPolicyDeactivation> QueryDeactivations(AssetManagementAntivirusPolicyDeactivationFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementAntivirusPolicyDeactivation>().Query();
        if (filter.I3Ds != null) query = query.Where(d => filter.I3Ds.Contains(d.I3D));
        if (filter.DeviceI3Ds != null) query = query.Where(d => filter.DeviceI3Ds.Contains(d.DeviceI3D));
        if (filter.CurrentlyActive)
        {
            // The current time is read once, so both bounds compare against the same instant, and
            // a span counts as active at both of its ends. Example: a start of 10:00 and an end of
            // 12:00 match at 10:00 and at 12:00, but not at 12:01.
            var now = DateTime.Now;
            query = query.Where(d => d.StartTime <= now && d.EndTime >= now);
        }
        return query;
    }

    private IQueryable<AssetManagementAntivirusPolicyScan> QueryScans(AssetManagementAntivirusPolicyScanFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementAntivirusPolicyScan>().Query();
        if (filter.I3Ds != null) query = query.Where(s => filter.I3Ds.Contains(s.I3D));
        // The HasValue tests exclude scans without a device or a policy before Contains, so such
        // scans never match these lists.
        if (filter.DeviceI3Ds != null) query = query.Where(s => s.DeviceI3D.HasValue && filter.DeviceI3Ds.Contains(s.DeviceI3D.Value));
        if (filter.PolicyI3Ds != null) query = query.Where(s => s.PolicyI3D.HasValue && filter.PolicyI3Ds.Contains(s.PolicyI3D.Value));
        return query;
    }

    private IQueryable<AssetManagementAntivirusPolicyScanResult> QueryScanResults(AssetManagementAntivirusPolicyScanResultFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementAntivirusPolicyScanResult>().Query();
        if (filter.I3Ds != null) query = query.Where(r => filter.I3Ds.Contains(r.I3D));
        // The three lists combine with AND; for example, ScanI3Ds [8] with DeviceI3Ds [2] keeps
        // only the results of scan 8 for device 2.
        if (filter.DeviceI3Ds != null) query = query.Where(r => filter.DeviceI3Ds.Contains(r.DeviceI3D));
        if (filter.ScanI3Ds != null) query = query.Where(r => filter.ScanI3Ds.Contains(r.ScanI3D));
        return query;
    }
}
