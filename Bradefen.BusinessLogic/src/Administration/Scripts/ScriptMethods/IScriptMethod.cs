/*
 * Contract for a numbered script tied to an application version and method kind, executed within a
 * DAO session and returning a Result.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

interface IScriptMethod
{
	int ScriptNumber { get; }

	Version ApplicationVersion { get; }

	ScriptMethodKind MethodKind { get; }

	Task<Result> ExecuteScript(DAOSession session);
}
