using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

/// <summary>
/// A recurring step described by its SQL: the scripts run one after the other, the first failure ends the run.
/// </summary>
internal abstract class BaseRecurringScriptMethod : IRecurringScriptMethod
{
	public abstract IEnumerable<string> GetScripts();

	public Result ExecuteScript(DAOSession session)
	{
		foreach (var sql in GetScripts())
		{
			var result = session.Advanced.RawSqlAccess.ExecuteNonQuery(sql).GetAwaiter().GetResult();
			if (result.Status == ResultStatus.Error)
			{
				return result;
			}
		}
		return Result.AsSuccess();
	}
}
