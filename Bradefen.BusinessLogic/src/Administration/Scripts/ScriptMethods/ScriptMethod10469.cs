using Bradefen.DAO;
using Bradefen.Interfaces.BL;


namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

[BradefenScript(10469, new[] { "2.0.34.23" })]
[ScriptMethod(ScriptMethodKind.TableManipulation)]
internal class ScriptMethod10469 : IScriptMethod
{
	/// <inheritdoc />
	public int ScriptNumber => 10469;

	/// <inheritdoc />
	public Version ApplicationVersion => new Version(2, 0, 34, 23);

	/// <inheritdoc />
	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    /// <inheritdoc />
	public async Task<Result> ExecuteScript(DAOSession session)
	{
		// More procedure names can be added here; each is handled in array order under this step's
		// number.
		var storedProcedureList = new[]
		{
			"procGetAssetManagementCheckStatusReports"
		};
		foreach(string procedureName in storedProcedureList)
		{
			Result result;
			result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, procedureName);
			// The first error stops the loop and is returned unchanged, so names after it are not
			// processed.
			if(result.Status == ResultStatus.Error)
			{
				return result;
			}
		}

		return Result.AsSuccess();
	}
}
