using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

/// <summary>
/// Database script step 50237, tied to version 10.15.0.1804, has
/// ScriptHelpers.ExecuteScriptStatement run the statement named
/// AddExecutionTimeColumnsToAssetManagementBackupStatusChecks from SQLScriptCollectionMonitoring2,
/// with this step's script number.
/// </summary>
internal class ScriptMethod50237 : IScriptMethod
{
	public int ScriptNumber => 50237;

	public Version ApplicationVersion => new(10, 15, 0, 1804);

	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

	public async Task<Result> ExecuteScript(DAOSession session)
	{
		Result<int> errorResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "AddExecutionTimeColumnsToAssetManagementBackupStatusChecks");

		// An Error from the helper is returned as is. Every other status ends the step with
		// Result.AsSuccess().
		if (errorResult.Status == ResultStatus.Error)
		{
			return errorResult;
		}

		return Result.AsSuccess();
	}
}
