using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50215 : IScriptMethod
{
	public int ScriptNumber => 50215;
	public Version ApplicationVersion => new(10, 0, 10, 0);

	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

	public async Task<Result> ExecuteScript(DAOSession session)
	{
		Result<int> errorResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "AddRiverSuiteRelevantRights");

		// Only Error is passed through. Other statuses fall through to a fresh success, and the
		// helper's int value is discarded.
		if (errorResult.Status == ResultStatus.Error)
		{
			return errorResult;
		}

		return Result.AsSuccess();
	}
}
