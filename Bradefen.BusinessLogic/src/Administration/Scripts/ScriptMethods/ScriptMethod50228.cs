using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50228 : IScriptMethod
{
	public int ScriptNumber => 50228;

	public Version ApplicationVersion => new(10, 0, 13, 0);

	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

	public async Task<Result> ExecuteScript(DAOSession session)
	{
		string[] storedProcedures = ["procGetAssetManagementCheckStatusReports"];

		foreach (string storedProcedure in storedProcedures)
		{

			Result<int> errorResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, storedProcedure);

			// The first Error returns the helper's result. Otherwise the loop ends after its
			// single name and the step succeeds.
			if (errorResult.Status == ResultStatus.Error)
			{
				return errorResult;
			}
		}

		return Result.AsSuccess();
	}
}
