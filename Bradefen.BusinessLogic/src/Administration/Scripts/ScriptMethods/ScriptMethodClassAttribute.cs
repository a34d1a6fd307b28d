namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

/// <summary>
/// Marks a class as an update step.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
class ScriptMethodClassAttribute : Attribute
{
}
