/*
 * Yields two SQL strings from ScriptHelpers.AddColumnIfNotExists, each for an nvarchar(max)
 * Description column, on TicketProjects and TicketProjectTasks, under ApplicationVersion
 * 2.0.2212.0.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

class ScriptMethod11433 : BaseScriptMethod
{
	public override Version ApplicationVersion
	{
		get
		{
			return new Version(2, 0, 2212, 0);
		}
	}

	public override IEnumerable<string> GetSqlQueries()
	{
		yield return ScriptHelpers.AddColumnIfNotExists("TicketProjects", "Description", "nvarchar(max)");
		yield return ScriptHelpers.AddColumnIfNotExists("TicketProjectTasks", "Description", "nvarchar(max)");
	}
}
