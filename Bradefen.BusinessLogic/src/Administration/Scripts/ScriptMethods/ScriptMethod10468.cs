using Bradefen.DAO;
using Bradefen.Interfaces.BL;


namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

/// <summary>
/// The attribute repeats the number and version that ScriptNumber and ApplicationVersion return, so
/// edit both places together.
/// </summary>
[BradefenScript(10468, new[] { "2.0.34.23" })]
[ScriptMethod(ScriptMethodKind.TableManipulation)]
internal class ScriptMethod10468 : IScriptMethod
{
	/// <inheritdoc />
	public int ScriptNumber => 10468;

	/// <inheritdoc />
	public Version ApplicationVersion => new Version(2, 0, 34, 23);

	/// <inheritdoc />
	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    /// <inheritdoc />
	public async Task<Result> ExecuteScript(DAOSession session)
	{
		Result result;
		result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "ChangeDevicesInstallingFieldsToTimestamp");

		// Only an Error status is passed back as is; any other status from the helper becomes a
		// new success result.
		if(result.Status == ResultStatus.Error)
		{
			return result;
		}

		return Result.AsSuccess();
	}
}
