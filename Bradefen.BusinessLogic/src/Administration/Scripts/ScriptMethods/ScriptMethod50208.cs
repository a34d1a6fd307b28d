using Bradefen.DAO;
using Bradefen.Interfaces.BL;


namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

[BradefenScript(50208, new[] { "10.0.8.3" })]
[ScriptMethod(ScriptMethodKind.TableManipulation)]
internal class ScriptMethod50208 : IScriptMethod
{
	/// <inheritdoc />
	public int ScriptNumber => 50208;

	/// <inheritdoc />
	public Version ApplicationVersion => new Version(10, 0, 8, 3);

	/// <inheritdoc />
	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    /// <inheritdoc />
	public async Task<Result> ExecuteScript(DAOSession session)
	{
		// With one name the loop runs once; added names would be processed in array order under
		// this step's number.
		var storedProcedureList = new[]
		{
			"procDeviceCheckStatusThroughPaging"
		};
		foreach(string procedureName in storedProcedureList)
		{
			Result result;
			result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, procedureName);
			// The first error is returned unchanged and ends the step; success is reported only
			// after every name passes.
			if(result.Status == ResultStatus.Error)
			{
				return result;
			}
		}

		return Result.AsSuccess();
	}
}
