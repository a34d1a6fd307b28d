namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

/// <summary>
/// Marks an update step of the business data (as opposed to the monitoring data).
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
class BusinessScriptMethodAttribute : Attribute
{
}
