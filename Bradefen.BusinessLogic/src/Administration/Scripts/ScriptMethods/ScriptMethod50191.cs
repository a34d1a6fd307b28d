using Bradefen.DAO;
using Bradefen.Interfaces.BL;


namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

[BradefenScript(50191, new[] { "10.0.5.0" })]
[ScriptMethod(ScriptMethodKind.TableManipulation)]
internal class ScriptMethod50191 : IScriptMethod
{
	/// <inheritdoc />
	public int ScriptNumber => 50191;

	/// <inheritdoc />
	public Version ApplicationVersion => new Version(10, 0, 5, 0);

	/// <inheritdoc />
	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    /// <inheritdoc />
	public async Task<Result> ExecuteScript(DAOSession session)
	{
		Result result;
		result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "CreateViewAssetManagementDeviceTreeInformation");

		// An error result is passed back as is; every other status is turned into a plain success.
		if(result.Status == ResultStatus.Error)
		{
			return result;
		}

		return Result.AsSuccess();
	}
}
