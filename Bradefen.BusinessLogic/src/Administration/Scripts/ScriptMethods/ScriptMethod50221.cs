using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;


namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;


internal class ScriptMethod50221 : IScriptMethod
{
	public int ScriptNumber => 50221;

	public Version ApplicationVersion => new(10, 0, 10, 0);

	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

	public async Task<Result> ExecuteScript(DAOSession session)
	{
		string[] storedProcedures = ["procGetDeviceMappingDetails"];

		// Names added to the array would be handled in order by this loop. The step stops at the
		// first name whose call returns Error.
		foreach (string storedProcedure in storedProcedures)
		{

			Result<int> errorResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, storedProcedure);

			if (errorResult.Status == ResultStatus.Error)
			{
				return errorResult;
			}
		}

		return Result.AsSuccess();
	}
}
