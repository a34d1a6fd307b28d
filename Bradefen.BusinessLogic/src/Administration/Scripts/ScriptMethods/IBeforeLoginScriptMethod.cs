namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

/// <summary>
/// Marks a step whose changes the login itself needs (user and company tables).
/// </summary>
interface IBeforeLoginScriptMethod
{
}
