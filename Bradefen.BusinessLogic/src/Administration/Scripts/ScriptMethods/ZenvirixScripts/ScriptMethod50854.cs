using Bradefen.Interfaces.BL;
using Bradefen.DAO;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
/// <summary>
/// Widens MonScriptParameters.DefaultValue to nvarchar(max) NULL through a helper that takes
/// indexes into account.
/// </summary>
internal class ScriptMethod50854 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(11, 0, 2505);

    /// <summary>
    /// Runs against the session directly instead of returning SQL text.
    /// </summary>
    public override async Task<Result> ExecuteScript(DAOSession session)
    {
        var result = await ScriptHelpers.AlterColumnTypeIndexSafe(session, "MonScriptParameters",
            "DefaultValue",
            "nvarchar(max) NULL");

        // Only an Error status is passed on with its details; any other status is reported as
        // plain success.
        return result.Status == ResultStatus.Error
            ? result
            : Result.AsSuccess();
    }
}
