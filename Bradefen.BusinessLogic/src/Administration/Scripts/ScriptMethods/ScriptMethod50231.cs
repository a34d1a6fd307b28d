using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50231 : IScriptMethod
{
	public int ScriptNumber => 50231;

	public Version ApplicationVersion => new(10, 0, 13, 0);

	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

	public async Task<Result> ExecuteScript(DAOSession session)
	{
		string[] storedProcedures = ["procGetAssetManagementCheckStatusReports"];

		foreach (string storedProcedure in storedProcedures)
		{

			Result<int> errorResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, storedProcedure);

			// The helper's Error result is returned unchanged. Any other status lets the loop
			// finish and the step report success.
			if (errorResult.Status == ResultStatus.Error)
			{
				return errorResult;
			}
		}

		return Result.AsSuccess();
	}
}
