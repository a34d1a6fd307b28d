using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

[BradefenScript(50183, new[] { "10.0.0.17" })]
[ScriptMethod(ScriptMethodKind.TableManipulation)]
internal class ScriptMethod50183 : IScriptMethod
{
	/// <inheritdoc />
	public int ScriptNumber => 50183;

	/// <inheritdoc />
	public Version ApplicationVersion => new Version(10, 0, 0, 17);

	/// <inheritdoc />
	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    /// <inheritdoc />
	public async Task<Result> ExecuteScript(DAOSession session)
	{
		// Names are processed in array order; adding one here adds another create-or-alter call
		// under this number.
		var storedProcedureList = new[]
		{
			"procGetApplicationNotificationSettings"
		};
		foreach(string procedureName in storedProcedureList)
		{
			Result result;
			result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, procedureName);
			// The first error is returned as is and ends the loop; later names are left untouched.
			if(result.Status == ResultStatus.Error)
			{
				return result;
			}
		}

		return Result.AsSuccess();
	}
}
