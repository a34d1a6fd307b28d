/*
 * Manages the steps and conditions of own deployable package versions, together with the address
 * setting for those packages. Steps are read in version and step order, optionally with the first
 * condition found for each step. Saving a step saves the condition it carries afterwards, because
 * the condition needs the saved step's key and version. Deleting a step deletes its conditions
 * first. Conditions can also be read by filter and deleted on their own, and the address setting
 * is read and written through AppSettingsBL.
 */
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.OwnDeploymentPackage;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.OwnDeployablePackage;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.OwnDeploymentPackage;

/// <summary>
/// The steps and conditions of own (self-built) package versions for remote clients.
/// </summary>
public class OwnDeployablePackageWebServiceBL : BaseBL
{
    public OwnDeployablePackageWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The address of the own packages, stored in setting DeployablePacakgesOwnPackageUrl (50028).
    /// </summary>
    public async Task SetDeployablePacakgesOwnPackageUrl(string url, LoggedInUser user)
    {
        // The setting is loaded for update and changed in memory, and the new value is stored only
        // by SaveSettings.
        var settings = await new AppSettingsBL(Session).GetSettingsForUpdate(ApplicationSettingID.DeployablePacakgesOwnPackageUrl);
        settings.UpdateString(ApplicationSettingID.DeployablePacakgesOwnPackageUrl, url);
        await settings.SaveSettings();
    }

    public async Task<string> GetDeployablePacakgesOwnPackageUrl()
    {
        var settings = await new AppSettingsBL(Session).GetSettings(ApplicationSettingID.DeployablePacakgesOwnPackageUrl);
        return settings.GetString(ApplicationSettingID.DeployablePacakgesOwnPackageUrl);
    }

    /// <summary>
    /// The matching steps in their order; WithConditions adds each step's condition.
    /// </summary>
    public async Task<Result<IList<DeployablePackageVersionStepDTO>>> GetDeployablePackageVersionStepByFilter(DeployablePackageStepFilter filter)
    {
        // A null filter or a null or empty list means no restriction on that criterion.
        var ids = filter?.I3Ds ?? new List<int>();
        var versions = filter?.PackageVersionI3Ds ?? new List<int>();
        // The DAO result is sorted in memory by version, then by StepOrder. For example, version 5
        // order 1 and version 3 orders 2 and 1 come out as (3,1), (3,2), (5,1).
        var steps = (await Session.GetGenericDAO<DeployablePackageVersionStep>().GetList(s => (ids.Count == 0 || ids.Contains(s.I3D)) && (versions.Count == 0 || versions.Contains(s.PackageVersionI3D))))
            .OrderBy(s => s.PackageVersionI3D).ThenBy(s => s.StepOrder).ToList();
        var dtos = ObjectMapper.Map<IList<DeployablePackageVersionStep>, IList<DeployablePackageVersionStepDTO>>(steps);
        // Conditions are loaded only when asked for, with one query per step. A step with several
        // conditions gets only the first one returned.
        if (filter?.WithConditions == true)
        {
            foreach (var dto in dtos)
            {
                var condition = (await ConditionsOfStep(dto.I3D)).FirstOrDefault();
                dto.Condition = condition == null ? null : ObjectMapper.Map<DeployablePackageVersionCondition, DeployablePackageVersionConditionDTO>(condition);
            }
        }

        return Result<IList<DeployablePackageVersionStepDTO>>.AsSuccess(dtos);
    }

    /// <summary>
    /// Saves the step and, when it carries one, its condition (linked to the step and its version).
    /// </summary>
    public async Task<Result<DeployablePackageVersionStepDTO>> SaveOrUpdateDeployablePackageVersionStep(DeployablePackageVersionStepDTO step)
    {
        // The step is saved before its condition, because the condition takes its key and version
        // from the saved step.
        var saved = await Session.GetGenericDAO<DeployablePackageVersionStep>().SaveOrUpdate(ObjectMapper.Map<DeployablePackageVersionStepDTO, DeployablePackageVersionStep>(step));
        var result = ObjectMapper.Map<DeployablePackageVersionStep, DeployablePackageVersionStepDTO>(saved);
        // Without a condition on the DTO, stored conditions of the step are left untouched.
        if (step.Condition != null)
        {
            var condition = ObjectMapper.Map<DeployablePackageVersionConditionDTO, DeployablePackageVersionCondition>(step.Condition);
            // Whatever step and version the condition DTO named is overwritten, so the condition
            // always belongs to the step just saved.
            condition.PackageStepI3D = saved.I3D;
            condition.PackageVersionI3D = saved.PackageVersionI3D;
            // The condition returned by the DAO is mapped back, so the result carries it as
            // stored.
            result.Condition = ObjectMapper.Map<DeployablePackageVersionCondition, DeployablePackageVersionConditionDTO>(await Session.GetGenericDAO<DeployablePackageVersionCondition>().SaveOrUpdate(condition));
        }

        return Result<DeployablePackageVersionStepDTO>.AsSuccess(result);
    }

    /// <summary>
    /// Deletes the step with its conditions.
    /// </summary>
    public async Task<Result> DeleteDeployablePackageVersionStep(DeployablePackageVersionStepDTO step)
    {
        var stepI3D = step.I3D;
        // Conditions are removed before their step, so none is left pointing at a deleted step.
        await Session.GetGenericDAO<DeployablePackageVersionCondition>().Delete(c => c.PackageStepI3D == stepI3D);
        await Session.GetGenericDAO<DeployablePackageVersionStep>().Delete(s => s.I3D == stepI3D);
        return Result.AsSuccess();
    }

    public async Task<Result<IList<DeployablePackageVersionConditionDTO>>> GetDeployableVersionConditionByFilter(DeployableVersionConditionFilter filter)
    {
        var ids = filter?.I3Ds ?? new List<int>();
        var versions = filter?.PackageVersionI3Ds ?? new List<int>();
        var steps = filter?.PackageStepI3Ds ?? new List<int>();
        // Architecture restricts only when it is set.
        var architecture = filter?.Architecture;
        var conditions = await Session.GetGenericDAO<DeployablePackageVersionCondition>().GetList(c => (ids.Count == 0 || ids.Contains(c.I3D))
            && (versions.Count == 0 || versions.Contains(c.PackageVersionI3D.Value)) && (steps.Count == 0 || steps.Contains(c.PackageStepI3D.Value))
            && (architecture == null || c.Architecture == architecture));
        return Result<IList<DeployablePackageVersionConditionDTO>>.AsSuccess(ObjectMapper.Map<IList<DeployablePackageVersionCondition>, IList<DeployablePackageVersionConditionDTO>>(conditions));
    }

    public async Task<Result> DeleteDeployableVersionCondition(DeployablePackageVersionConditionDTO condition)
    {
        // Only the DTO's key is used to pick the row to delete.
        var conditionI3D = condition.I3D;
        await Session.GetGenericDAO<DeployablePackageVersionCondition>().Delete(c => c.I3D == conditionI3D);
        return Result.AsSuccess();
    }

    /// <summary>
    /// Returns every condition linked to the step, and the step reader takes only the first of
    /// them.
    /// </summary>
    private Task<IList<DeployablePackageVersionCondition>> ConditionsOfStep(int stepI3D)
    {
        return Session.GetGenericDAO<DeployablePackageVersionCondition>().GetList(c => c.PackageStepI3D == stepI3D);
    }
}
