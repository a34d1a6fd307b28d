using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

/// <summary>
/// Upgrade step 50192 for version 10.0.5.0. It runs the stored script that adds a field to the
/// Dalrotia information.
/// </summary>
[BradefenScript(50192, new[] { "10.0.5.0" })]
[ScriptMethod(ScriptMethodKind.TableManipulation)]
internal class ScriptMethod50192 : IScriptMethod
{
	/// <inheritdoc />
	public int ScriptNumber => 50192;

	/// <inheritdoc />
	public Version ApplicationVersion => new Version(10, 0, 5, 0);

	/// <inheritdoc />
	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    /// <inheritdoc />
	public async Task<Result> ExecuteScript(DAOSession session)
	{
		Result result;
		result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "AddFieldToDalrotiaInformation");

		// On error the script's result is returned unchanged, and nothing after it runs.
		if(result.Status == ResultStatus.Error)
		{
			return result;
		}

		return Result.AsSuccess();
	}
}
