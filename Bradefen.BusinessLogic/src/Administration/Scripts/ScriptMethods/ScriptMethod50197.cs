using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

/// <summary>
/// Upgrade step 50197 for version 10.0.8.0. It changes the Dalrotia job table, so the table must
/// already exist from step 50196.
/// </summary>
[BradefenScript(50197, new[] { "10.0.8.0" })]
[ScriptMethod(ScriptMethodKind.TableManipulation)]
internal class ScriptMethod50197 : IScriptMethod
{
	/// <inheritdoc />
	public int ScriptNumber => 50197;

	/// <inheritdoc />
	public Version ApplicationVersion => new Version(10, 0, 8, 0);

	/// <inheritdoc />
	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    /// <inheritdoc />
	public async Task<Result> ExecuteScript(DAOSession session)
	{
		Result result;
		result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "ChangeAssetManagementDalrotiaJobTable");

		// An error result is returned unchanged, and success is reported only when the script
		// succeeded.
		if(result.Status == ResultStatus.Error)
		{
			return result;
		}

		return Result.AsSuccess();
	}
}
