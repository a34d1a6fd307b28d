using Bradefen.DAO;
using Bradefen.Interfaces.BL;


namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

[BradefenScript(50205, new[] { "10.0.8.0" })]
[ScriptMethod(ScriptMethodKind.TableManipulation)]
internal class ScriptMethod50205 : IScriptMethod
{
	/// <inheritdoc />
	public int ScriptNumber => 50205;

	/// <inheritdoc />
	public Version ApplicationVersion => new Version(10, 0, 8, 0);

	/// <inheritdoc />
	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    /// <inheritdoc />
	public async Task<Result> ExecuteScript(DAOSession session)
	{
		// Names are handled in array order, each with its own create-or-alter call under this
		// step's number.
		var storedProcedureList = new[]
		{
			"procGetAssetManagementCheckStatusReports"
		};
		foreach(string procedureName in storedProcedureList)
		{
			Result result;
			result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, procedureName);
			// An error stops the loop and is returned as is, so any later names would be skipped.
			if(result.Status == ResultStatus.Error)
			{
				return result;
			}
		}

		return Result.AsSuccess();
	}
}
