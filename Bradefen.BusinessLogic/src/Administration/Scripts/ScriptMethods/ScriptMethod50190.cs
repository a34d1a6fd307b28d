using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

/// <summary>
/// Upgrade step 50190 for version 10.0.5.0. It runs the stored script that adds a WMI option for
/// Dalrotia.
/// </summary>
[BradefenScript(50190, new[] { "10.0.5.0" })]
[ScriptMethod(ScriptMethodKind.TableManipulation)]
internal class ScriptMethod50190 : IScriptMethod
{
	/// <inheritdoc />
	public int ScriptNumber => 50190;

	/// <inheritdoc />
	public Version ApplicationVersion => new Version(10, 0, 5, 0);

	/// <inheritdoc />
	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    /// <inheritdoc />
	public async Task<Result> ExecuteScript(DAOSession session)
	{
		Result result;
		result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "AddWmiOptionToDalrotia");

		// An error result is returned unchanged, and success is reported only when the script
		// succeeded.
		if(result.Status == ResultStatus.Error)
		{
			return result;
		}

		return Result.AsSuccess();
	}
}
