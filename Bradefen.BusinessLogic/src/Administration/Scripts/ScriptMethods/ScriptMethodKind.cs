/*
 * Kinds of script method, with explicit values 0 through 3.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

enum ScriptMethodKind
{
	TableManipulation = 0,
	SystemData = 1,
	Script = 2,
	WithoutTransaction = 3
}
