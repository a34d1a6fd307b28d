using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50225 : IScriptMethod
{
	public int ScriptNumber => 50225;

	public Version ApplicationVersion => new(10, 0, 12, 3);

	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

	public async Task<Result> ExecuteScript(DAOSession session)
	{
		Result<int> errorResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "AlterTableChecklistSuggestions");

		// Only Error is returned as is. Other statuses, and the int value the helper carries, end
		// in Result.AsSuccess().
		if (errorResult.Status == ResultStatus.Error)
		{
			return errorResult;
		}

		return Result.AsSuccess();
	}
}
