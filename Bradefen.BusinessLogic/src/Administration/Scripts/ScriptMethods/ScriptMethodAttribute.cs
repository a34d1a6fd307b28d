namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

/// <summary>
/// Names how an update step is run.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
class ScriptMethodAttribute(ScriptMethodKind kind) : Attribute
{
	public ScriptMethodKind Kind { get; } = kind;
}
