namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

/// <summary>
/// Names the step number of an update step and the application versions it belongs to.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
class BradefenScriptAttribute(int scriptNumber, string[] versions) : Attribute
{
	public int ScriptNumber { get; } = scriptNumber;

	public string[] Versions { get; } = versions;
}
