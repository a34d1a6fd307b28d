using Bradefen.DAO;
using Bradefen.Interfaces.BL;


namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

[BradefenScript(50184, new[] { "10.0.5.0" })]
[ScriptMethod(ScriptMethodKind.TableManipulation)]
internal class ScriptMethod50184 : IScriptMethod
{
	/// <inheritdoc />
	public int ScriptNumber => 50184;

	/// <inheritdoc />
	public Version ApplicationVersion => new Version(10, 0, 5, 0);

	/// <inheritdoc />
	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    /// <inheritdoc />
	public async Task<Result> ExecuteScript(DAOSession session)
	{
		Result result;
		result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "CreateViewAssetManagementDeviceTreeInformation");

		// Only an Error status is handed back; any other outcome is reported as a new success
		// result.
		if(result.Status == ResultStatus.Error)
		{
			return result;
		}

		return Result.AsSuccess();
	}
}
