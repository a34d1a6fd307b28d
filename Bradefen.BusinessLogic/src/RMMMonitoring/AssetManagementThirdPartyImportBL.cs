/*
 * Reads, saves and deletes asset-management third-party import records through the session's
 * generic DAO. Reads and deletes share one private builder that turns a filter into an expression,
 * combining each non-empty list with AND, so an empty filter matches every record. Saves run only
 * when the third-party import license is present. Deletes reject a filter whose four lists are all
 * null or empty.
 */
using Bradefen.BusinessLogic.Administration.Licensing;
using Bradefen.Core.Extensions;
using Bradefen.DAO;
using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Interfaces.Administration.Logins;
using Bradefen.Interfaces.RMMMonitoring;
using System.Linq.Expressions;

namespace Bradefen.BusinessLogic.RMMMonitoring;
using Core = Bradefen.Core;
using PredicateBuilder = Bradefen.DAO.PredicateExtensions;

public class AssetManagementThirdPartyImportBL(DAOSession session) : BaseBL(session)
{
    public async Task<List<AssetManagementThirdPartyImport>> GetAssetManagementThirdPartyImportsByFilter(AssetManagementThirdPartyImportFilter filter)
    {
        Core.Guard.NotNull(filter, nameof(filter));

        // The filter is evaluated by the DAO, so a filter with no lists set returns every record.
        return (await Session.GetGenericDAO<AssetManagementThirdPartyImport>().GetList(CreateAssignmentFilterExpression(filter))).ToList();
    }

    public async Task<AssetManagementThirdPartyImport?> GetAssetManagementThirdPartyImportByI3D(int i3d)
    {
        Core.Guard.NotNegativeOrZero(i3d, nameof(i3d));

        return await Session.GetGenericDAO<AssetManagementThirdPartyImport>().GetById(i3d);
    }

    public async Task<List<AssetManagementThirdPartyImport>> SaveOrUpdateAssetManagementThirdPartyImports(List<AssetManagementThirdPartyImport> thirdPartyImports)
    {
        Core.Guard.NotNullOrEmpty(thirdPartyImports, nameof(thirdPartyImports));

        // Without the license nothing is saved, and an empty list is returned instead of the input
        // list.
        if (!LicenseManager.Instance.HasLicense(LicenseGuids.RiversuiteThirdPartyImport))
        {
            return [];
        }

        foreach (AssetManagementThirdPartyImport thirdPartyImport in thirdPartyImports)
        {
            // Records are saved one at a time in list order. The input list itself is returned.
            await Session.GetGenericDAO<AssetManagementThirdPartyImport>().SaveOrUpdate(thirdPartyImport);
        }

        return thirdPartyImports;
    }

    public async Task<List<int>> DeleteAssetManagementThirdPartyImportsByFilter(AssetManagementThirdPartyImportFilter filter)
    {
        Core.Guard.NotNull(filter, nameof(filter));
        // This check keeps the delete from using the match-all expression and removing every
        // record.
        Core.Guard.Not(
            filter.I3Ds.EmptyIfNull().IsEmpty()
            && filter.DeviceI3Ds.EmptyIfNull().IsEmpty()
            && filter.Types.EmptyIfNull().IsEmpty()
            && filter.TypeSpezifications.EmptyIfNull().IsEmpty(),
            "Filter must not be empty");

        // The result is the list of I3Ds of the deleted rows, as returned by the DAO.
        return (await Session.GetGenericDAO<AssetManagementThirdPartyImport>().DeleteWithI3DReturn<AssetManagementThirdPartyImport>(CreateAssignmentFilterExpression(filter))).ToList();
    }

    private Expression<Func<AssetManagementThirdPartyImport, bool>> CreateAssignmentFilterExpression(AssetManagementThirdPartyImportFilter filter)
    {
        // Starting from an always-true expression lets each non-empty list narrow it. For example,
        // DeviceI3Ds {5} and Types {A} give true AND DeviceI3D in {5} AND Type in {A}. EmptyIfNull
        // makes null lists add no condition.
        Expression<Func<AssetManagementThirdPartyImport, bool>> expression = x => true;
        if (filter.I3Ds.EmptyIfNull().Any())
        {
            expression = PredicateBuilder.And(expression, x => filter.I3Ds.Contains(x.I3D));
        }

        if (filter.DeviceI3Ds.EmptyIfNull().Any())
        {
            expression = PredicateBuilder.And(expression, x => filter.DeviceI3Ds.Contains(x.DeviceI3D));
        }

        if (filter.Types.EmptyIfNull().Any())
        {
            expression = PredicateBuilder.And(expression, x => filter.Types.Contains(x.Type));
        }

        if (filter.TypeSpezifications.EmptyIfNull().Any())
        {
            expression = PredicateBuilder.And(expression, x => filter.TypeSpezifications.Contains(x.TypeSpezification));
        }

        return expression;
    }
}
