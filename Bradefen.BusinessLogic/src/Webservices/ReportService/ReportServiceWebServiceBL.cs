using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.DAO;
using Bradefen.Data.Entities.ReportService;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.ReportService;

namespace Bradefen.BusinessLogic.WebServices.ReportService;

/// <summary>
/// The report service configurations of customers: which reports are mailed to whom, how often.
/// </summary>
public class ReportServiceWebServiceBL : AssetManagementItemWebServiceBL<ReportServiceCustomerConfiguration, ReportServiceCustomerConfigurationDTO>
{
    public ReportServiceWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The configurations with the filter's I3Ds, parents and parent type; what the filter leaves empty does not narrow.
    /// </summary>
    public async Task<Result<List<ReportServiceCustomerConfigurationDTO>>> GetReportServiceCustomerConfigurations(ReportServiceCustomerConfigurationFilter filter)
    {
        List<int> i3Ds = filter?.I3Ds ?? [];
        List<int> parents = filter?.ParentI3Ds ?? [];
        var parentType = filter?.ParentType;
        return Result<List<ReportServiceCustomerConfigurationDTO>>.AsSuccess(await GetDTOList(c => (i3Ds.Count == 0 || i3Ds.Contains(c.I3D))
            && (parents.Count == 0 || parents.Contains(c.ParentI3D))
            && (parentType == null || c.ParentType == parentType)));
    }

    public async Task<Result> SaveReportServiceCustomerConfigurations(List<ReportServiceCustomerConfigurationDTO> configurations)
    {
        var saved = await SaveDTOList(configurations);
        return saved.Status == ResultStatus.Success ? Result.AsSuccess() : Result.AsError(saved.Message);
    }

    /// <summary>
    /// Deletes the configurations one by one, so that their recipients and report assignments go with them.
    /// </summary>
    public async Task<Result> DeleteReportServiceCustomerConfigurations(List<int> i3Ds)
    {
        List<int> ids = i3Ds ?? [];
        IList<ReportServiceCustomerConfiguration> configurations = await DAO.GetList(c => ids.Contains(c.I3D));
        await DAO.Delete(configurations);
        return Result.AsSuccess($"{configurations.Count} deleted.");
    }
}
