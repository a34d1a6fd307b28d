/*
 * Kinds of script statement: create, alter or update query, numbered 0 to 2.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

enum ScriptStatement
{
	Create = 0,
	Alter = 1,
	UpdateQuery = 2
}
