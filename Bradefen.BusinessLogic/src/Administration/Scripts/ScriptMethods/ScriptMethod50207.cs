using Bradefen.DAO;
using Bradefen.Interfaces.BL;


namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

[BradefenScript(50207, new[] { "10.0.8.0" })]
[ScriptMethod(ScriptMethodKind.TableManipulation)]
internal class ScriptMethod50207 : IScriptMethod
{
	/// <inheritdoc />
	public int ScriptNumber => 50207;

	/// <inheritdoc />
	public Version ApplicationVersion => new Version(10, 0, 8, 0);

	/// <inheritdoc />
	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    /// <inheritdoc />
	public async Task<Result> ExecuteScript(DAOSession session)
	{
		Result result;
		result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "AddFieldSerialNumberToSNMPDetail");

		// Only an Error result is returned unchanged; any other status is replaced by a new
		// success result.
		if(result.Status == ResultStatus.Error)
		{
			return result;
		}

		return Result.AsSuccess();
	}
}
