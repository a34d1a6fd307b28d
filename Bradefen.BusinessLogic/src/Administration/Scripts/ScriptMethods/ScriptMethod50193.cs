using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

/// <summary>
/// Upgrade step 50193 for version 10.0.5.0. It runs the second script for adding a field to the
/// Dalrotia information.
/// </summary>
[BradefenScript(50193, new[] { "10.0.5.0" })]
[ScriptMethod(ScriptMethodKind.TableManipulation)]
internal class ScriptMethod50193 : IScriptMethod
{
	/// <inheritdoc />
	public int ScriptNumber => 50193;

	/// <inheritdoc />
	public Version ApplicationVersion => new Version(10, 0, 5, 0);

	/// <inheritdoc />
	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    /// <inheritdoc />
	public async Task<Result> ExecuteScript(DAOSession session)
	{
		Result result;
		result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "AddFieldToDalrotiaInformation2");

		// An error result is returned unchanged, and success is reported only when the script
		// succeeded.
		if(result.Status == ResultStatus.Error)
		{
			return result;
		}

		return Result.AsSuccess();
	}
}
