/*
 * Kinds of database object a script can target, implicitly numbered from 0.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

public enum ScriptSpecialObjects
{
	View,
	Trigger,
	StoredProcedure,
	ScalarFunction,
	Table,
	TableFunction
}
