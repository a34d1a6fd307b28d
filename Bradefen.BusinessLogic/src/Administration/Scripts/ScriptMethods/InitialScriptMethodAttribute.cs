namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

/// <summary>
/// Marks an update step that belongs to the first setup of a database.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
class InitialScriptMethodAttribute : Attribute
{
}
