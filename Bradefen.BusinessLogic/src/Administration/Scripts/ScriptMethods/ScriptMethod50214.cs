using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50214 : IScriptMethod
{
	public int ScriptNumber => 50214;
	public Version ApplicationVersion => new(10, 0, 10, 0);
	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

	public async Task<Result> ExecuteScript(DAOSession session)
	{
		// No try/catch surrounds this await. An exception from the helper leaves ExecuteScript as
		// it is and is not turned into an Error result.
		Result<int> errorResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "AssignLoginRightsToAllGroups");

		if (errorResult.Status == ResultStatus.Error)
		{
			return errorResult;
		}

		return Result.AsSuccess();
	}
}
