/*
 * BitLocker policies are read, saved from DTOs and deleted through one filter expression shared by
 * the read and the delete. In that filter a null or empty list is no restriction, and the
 * recovery-to-AD flag narrows the match only when it is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.Bitlocker;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Bitlocker;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Bitlocker;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.Bitlocker;

/// <summary>
/// BitLocker policies, read by filter, saved and deleted as DTOs.
/// </summary>
public class AssetManagementBitlockerPolicyWebServiceBL : BaseBL
{
    public AssetManagementBitlockerPolicyWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<AssetManagementBitlockerPolicyDTO>>> GetBitlockerPoliciesByFilter(AssetManagementBitlockerPolicyFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        var policies = await Session.GetGenericDAO<AssetManagementBitlockerPolicy>().GetList(CreateFilterExpression(filter));
        return Result<List<AssetManagementBitlockerPolicyDTO>>.AsSuccess(
            ObjectMapper.Map<IList<AssetManagementBitlockerPolicy>, List<AssetManagementBitlockerPolicyDTO>>(policies));
    }

    public async Task<Result<List<AssetManagementBitlockerPolicyDTO>>> SaveOrUpdateBitlockerPolicies(List<AssetManagementBitlockerPolicyDTO> policies)
    {
        Guard.NotNullOrEmpty(policies, nameof(policies));

        var saved = new List<AssetManagementBitlockerPolicy>();
        foreach (var policy in policies)
        {
            // Each DTO is mapped to a fresh entity and saved on its own. The stored entities are
            // mapped back so the keys given on save reach the caller, in input order.
            saved.Add(await Session.GetGenericDAO<AssetManagementBitlockerPolicy>()
                .SaveOrUpdate(ObjectMapper.Map<AssetManagementBitlockerPolicyDTO, AssetManagementBitlockerPolicy>(policy)));
        }

        return Result<List<AssetManagementBitlockerPolicyDTO>>.AsSuccess(
            ObjectMapper.Map<List<AssetManagementBitlockerPolicy>, List<AssetManagementBitlockerPolicyDTO>>(saved));
    }

    public async Task<Result> DeleteBitlockerPoliciesByFilter(AssetManagementBitlockerPolicyFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));
        // Only named policies (by I3D or name) are deleted, never the whole table.
        if (filter.I3Ds is not { Count: > 0 } && filter.Names is not { Count: > 0 })
        {
            return Result.AsError("No BitLocker policy selected to delete.");
        }

        // The delete uses the same filter as the read, so SaveRecoveryToAd true with Names ["A"]
        // deletes only the policies named A that save recovery to AD.
        await Session.GetGenericDAO<AssetManagementBitlockerPolicy>().Delete(CreateFilterExpression(filter));
        return Result.AsSuccess();
    }

    private static Expression<Func<AssetManagementBitlockerPolicy, bool>> CreateFilterExpression(AssetManagementBitlockerPolicyFilter filter)
    {
        var i3Ds = filter.I3Ds is { Count: > 0 } ? filter.I3Ds : null;
        var names = filter.Names is { Count: > 0 } ? filter.Names : null;
        // SaveRecoveryToAd narrows the result only when set; false does not exclude anything.
        var onlySaveRecoveryToAd = filter.SaveRecoveryToAd;

        // Set parts combine with AND: I3Ds [1, 2] with Names ["A"] matches only those of policies
        // 1 and 2 that are named A.
        return p => (i3Ds == null || i3Ds.Contains(p.I3D))
                    && (names == null || names.Contains(p.Name))
                    && (!onlySaveRecoveryToAd || p.SaveRecoveryToAd);
    }
}
