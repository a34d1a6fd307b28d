using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50227 : IScriptMethod
{
	public int ScriptNumber => 50227;

	public Version ApplicationVersion => new(10, 0, 13, 0);

	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

	public async Task<Result> ExecuteScript(DAOSession session)
	{
		Result<int> errorResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "ChangeDevicesInstallingFieldsToTimestamp");

		// An Error result ends the step unchanged. Any other status is turned into
		// Result.AsSuccess(), discarding the helper's int.
		if (errorResult.Status == ResultStatus.Error)
		{
			return errorResult;
		}

		return Result.AsSuccess();
	}
}
