/*
 * Database script step 50218 reports application version 1.0.0.0. It has
 * ScriptHelpers.ExecuteScriptStatement run the statement named CreateTableTaskChecklistSuggestions
 * from SQLScriptCollectionMonitoring1, with this step's script number.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50218 : IScriptMethod
{
	public int ScriptNumber => 50218;
	public Version ApplicationVersion => new(1, 0, 0, 0);

	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

	public async Task<Result> ExecuteScript(DAOSession session)
	{
		Result<int> errorResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "CreateTableTaskChecklistSuggestions");

		// An Error from the helper is returned as is. Any other status ends in Result.AsSuccess(),
		// dropping the helper's int.
		if (errorResult.Status == ResultStatus.Error)
		{
			return errorResult;
		}

		return Result.AsSuccess();
	}
}
