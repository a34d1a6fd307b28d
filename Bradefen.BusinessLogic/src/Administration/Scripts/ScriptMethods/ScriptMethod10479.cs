using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10479 : IScriptMethod
{
	public int ScriptNumber => 10479;

	public Version ApplicationVersion => new(2, 0, 34, 23);

	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

	public async Task<Result> ExecuteScript(DAOSession session)
	{
		Result<int> errorResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "AddIsSystemCrawlerInstallingAndUninstalling");

		// Only Error returns the helper's result. Any other status, and the int it carries,
		// becomes a plain success.
		if (errorResult.Status == ResultStatus.Error)
		{
			return errorResult;
		}

		return Result.AsSuccess();
	}
}
