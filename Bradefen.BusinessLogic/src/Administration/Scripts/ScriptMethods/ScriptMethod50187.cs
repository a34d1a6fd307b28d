using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

/// <summary>
/// The version string here matches ApplicationVersion below, and the two should be changed
/// together.
/// </summary>
[BradefenScript(50187, new[] { "2.0.34.26" })]
[ScriptMethod(ScriptMethodKind.TableManipulation)]
internal class ScriptMethod50187 : IScriptMethod
{
	/// <inheritdoc />
	public int ScriptNumber => 50187;

	/// <inheritdoc />
	public Version ApplicationVersion => new Version(2, 0, 34, 26);

	/// <inheritdoc />
	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    /// <inheritdoc />
	public async Task<Result> ExecuteScript(DAOSession session)
	{
		Result result;
		result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "AddHasTpmModuleToAssetManagementDevices");

		// Only an Error result is returned unchanged; any other status becomes a new success
		// result.
		if(result.Status == ResultStatus.Error)
		{
			return result;
		}

		return Result.AsSuccess();
	}
}
