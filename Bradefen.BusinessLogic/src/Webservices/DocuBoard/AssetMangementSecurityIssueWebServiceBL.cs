/*
 * Security findings of devices are stored from DTOs, read and deleted, and the read and the
 * filter-based delete share one filter expression. That filter treats zero members as unset.
 * Reading also drops findings of devices flagged as deleted unless the filter asks for them.
 * Deletion works either by explicit keys or by a filter that must name one device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.DocuBoard;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard;

/// <summary>
/// Security findings of devices for remote clients: read by filter, saved and deleted.
/// </summary>
public class AssetMangementSecurityIssueWebServiceBL : BaseBL
{
    public AssetMangementSecurityIssueWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<AssetManagementSecurityIssueDTO>>> SaveOrUpdateSecurityIssues(List<AssetManagementSecurityIssueDTO> issues)
    {
        Guard.NotNull(issues, nameof(issues));

        var saved = new List<AssetManagementSecurityIssue>();
        foreach (var issue in issues)
        {
            // Each DTO becomes a fresh entity and is passed to SaveOrUpdate one at a time. The
            // stored entities, not the inputs, are mapped back, so the caller gets the keys they
            // were stored under, in input order.
            saved.Add(await Session.GetGenericDAO<AssetManagementSecurityIssue>()
                .SaveOrUpdate(ObjectMapper.Map<AssetManagementSecurityIssueDTO, AssetManagementSecurityIssue>(issue)));
        }

        return Result<List<AssetManagementSecurityIssueDTO>>.AsSuccess(
            ObjectMapper.Map<List<AssetManagementSecurityIssue>, List<AssetManagementSecurityIssueDTO>>(saved));
    }

    public async Task<Result<List<AssetManagementSecurityIssueDTO>>> GetSecurityIssues(AssetMangementSecurityIssueFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        var query = Session.Query<AssetManagementSecurityIssue>().Where(CreateFilterExpression(filter));
        if (!filter.ReturnIssuesFromDeletedDevices)
        {
            // Findings of devices marked as deleted stay hidden unless asked for.
            var deletedDevices = Session.Query<AssetManagementDevice>().Where(d => d.Deleted).Select(d => d.I3D);
            // deletedDevices is never loaded on its own; it stays a query and is composed into the
            // findings query as a subselect on device keys.
            query = query.Where(i => !deletedDevices.Contains(i.DeviceI3D));
        }

        var issues = await query.ToListAsync();
        return Result<List<AssetManagementSecurityIssueDTO>>.AsSuccess(
            ObjectMapper.Map<List<AssetManagementSecurityIssue>, List<AssetManagementSecurityIssueDTO>>(issues));
    }

    public async Task<Result> DeleteSecurityIssues(List<int> issueI3Ds)
    {
        Guard.NotNullOrEmpty(issueI3Ds, nameof(issueI3Ds));

        await Session.GetGenericDAO<AssetManagementSecurityIssue>().Delete(i => issueI3Ds.Contains(i.I3D));
        return Result.AsSuccess();
    }

    /// <summary>
    /// Removes the findings of one device that match the filter; other devices keep theirs.
    /// </summary>
    public async Task<Result> DeleteDeviceFromIssuesByFilter(AssetMangementSecurityIssueFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));
        // A device of zero or below is refused because the shared filter reads zero as unset. With
        // CustomerI3D 5 and DeviceI3D 0 the delete would remove every finding of customer 5, and
        // with nothing set it would remove every finding.
        if (filter.DeviceI3D <= 0)
        {
            return Result.AsError("No device given to remove from the security issues.");
        }

        await Session.GetGenericDAO<AssetManagementSecurityIssue>().Delete(CreateFilterExpression(filter));
        return Result.AsSuccess();
    }

    private static Expression<Func<AssetManagementSecurityIssue, bool>> CreateFilterExpression(AssetMangementSecurityIssueFilter filter)
    {
        // Zero stands for "not set" (the filter's members are not nullable).
        var customerI3D = filter.CustomerI3D;
        var deviceI3D = filter.DeviceI3D;
        // The number is turned into a string outside the expression because the stored ID is text.
        // An ID of 42 matches only "42" together with the same kind, while 0 leaves out both the
        // ID and the kind, so the kind alone never filters.
        var externalEntryID = filter.ExternalEntryID > 0 ? filter.ExternalEntryID.ToString() : null;
        var externalEntryIDKind = filter.ExternalEntryIDKind;

        return i => (customerI3D <= 0 || i.CustomerI3D == customerI3D)
                    && (deviceI3D <= 0 || i.DeviceI3D == deviceI3D)
                    && (externalEntryID == null || (i.ExternalEntryID == externalEntryID && i.ExternalEntryIDKind == externalEntryIDKind));
    }
}
