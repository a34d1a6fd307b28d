using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;


namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;


internal class ScriptMethod10471 : IScriptMethod
{
	public int ScriptNumber => 10471;

	public Version ApplicationVersion => new(2, 0, 34, 23);

	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

	public async Task<Result> ExecuteScript(DAOSession session)
	{
		string[] storedProcedures = ["procAssetManagementDeviceCrawlerOverview",
			"procGetAssetManagementDeviceOverview"];

		foreach (string storedProcedure in storedProcedures)
		{

			Result<int> errorResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, storedProcedure);

			// The first Error ends the loop and returns that result, so the second name is
			// skipped. The procedure already handled is left as it is, and any status other than
			// Error counts as done.
			if (errorResult.Status == ResultStatus.Error)
			{
				return errorResult;
			}
		}

		return Result.AsSuccess();
	}
}
