using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50224 : IScriptMethod
{
	public int ScriptNumber => 50224;

	public Version ApplicationVersion => new(10, 0, 12, 3);

	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

	public async Task<Result> ExecuteScript(DAOSession session)
	{
		string[] storedProcedures = 
		[
			"procAssetManagementDeviceCrawlerOverview",
			"procGetAssetManagementDeviceOverview"
		];

		foreach (string storedProcedure in storedProcedures)
		{

			Result<int> errorResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, storedProcedure);

			// A failure on the first procedure returns before the second is attempted. A failure
			// on the second leaves the first already processed.
			if (errorResult.Status == ResultStatus.Error)
			{
				return errorResult;
			}
		}

		return Result.AsSuccess();
	}
}
