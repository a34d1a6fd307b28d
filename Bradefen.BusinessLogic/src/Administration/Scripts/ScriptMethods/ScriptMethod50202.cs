using Bradefen.DAO;
using Bradefen.Interfaces.BL;


namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

/// <summary>
/// Upgrade step 50202 for version 10.0.6.4. It runs the fourth script for adding a field to the
/// Dalrotia information.
/// </summary>
[BradefenScript(50202, new[] { "10.0.6.4" })]
[ScriptMethod(ScriptMethodKind.TableManipulation)]
internal class ScriptMethod50202 : IScriptMethod
{
	/// <inheritdoc />
	public int ScriptNumber => 50202;

	/// <inheritdoc />
	public Version ApplicationVersion => new Version(10, 0, 6, 4);

	/// <inheritdoc />
	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    /// <inheritdoc />
	public async Task<Result> ExecuteScript(DAOSession session)
	{
		Result result;
		result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "AddFieldToDalrotiaInformation4");

		// On error the script's result is returned unchanged, and nothing after it runs.
		if(result.Status == ResultStatus.Error)
		{
			return result;
		}

		return Result.AsSuccess();
	}
}
