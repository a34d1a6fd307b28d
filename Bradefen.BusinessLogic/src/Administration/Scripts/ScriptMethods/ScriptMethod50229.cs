using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50229 : IScriptMethod
{
	public int ScriptNumber => 50229;

	public Version ApplicationVersion => new(10, 0, 13, 0);

	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

	public async Task<Result> ExecuteScript(DAOSession session)
	{
		string[] viewNames =
		[
			"cvw_AssetManagementDeviceCrawlerOverview",
			"cvw_AssetManagementDeviceOverview"
		];

		foreach (string viewName in viewNames)
		{

			Result<int> errorResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, viewName);

			// An Error on the first view returns before the second view is attempted. Other
			// statuses continue the loop.
			if (errorResult.Status == ResultStatus.Error)
			{
				return errorResult;
			}
		}

		return Result.AsSuccess();
	}
}
