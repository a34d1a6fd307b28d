using Bradefen.DAO;
using Bradefen.Interfaces.BL;


namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

[BradefenScript(50182, new[] { "10.0.0.17" })]
[ScriptMethod(ScriptMethodKind.TableManipulation)]
internal class ScriptMethod50182 : IScriptMethod
{
	/// <inheritdoc />
	public int ScriptNumber => 50182;

	/// <inheritdoc />
	public Version ApplicationVersion => new Version(10, 0, 0, 17);

	/// <inheritdoc />
	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    /// <inheritdoc />
	public async Task<Result> ExecuteScript(DAOSession session)
	{
		// With one name the loop runs once; the array form lets further procedures join this step
		// in order.
		var storedProcedureList = new[]
		{
			"procUpdateApplicationNotificationSettings"
		};
		foreach(string procedureName in storedProcedureList)
		{
			Result result;
			result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, procedureName);
			// An error result ends the step and is returned unchanged; any other status is
			// replaced by a new success result.
			if(result.Status == ResultStatus.Error)
			{
				return result;
			}
		}

		return Result.AsSuccess();
	}
}
