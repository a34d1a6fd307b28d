using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

/// <summary>
/// Upgrade step 50196 for version 10.0.8.0. It creates the asset management Dalrotia job table, which
/// step 50197 then changes.
/// </summary>
[BradefenScript(50196, new[] { "10.0.8.0" })]
[ScriptMethod(ScriptMethodKind.TableManipulation)]
internal class ScriptMethod50196 : IScriptMethod
{
	/// <inheritdoc />
	public int ScriptNumber => 50196;

	/// <inheritdoc />
	public Version ApplicationVersion => new Version(10, 0, 8, 0);

	/// <inheritdoc />
	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    /// <inheritdoc />
	public async Task<Result> ExecuteScript(DAOSession session)
	{
		Result result;
		result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "CreateAssetManagementDalrotiaJobTable");

		// On error the script's result is returned unchanged, and nothing after it runs.
		if(result.Status == ResultStatus.Error)
		{
			return result;
		}

		return Result.AsSuccess();
	}
}
