namespace Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment;

/// <summary>
/// Kind of object that a conditional assignment belongs to.
/// </summary>
public enum MonConditionalAssignmentParentType
{
    CheckBundle = 0,
    Job = 1,
    DeployableJob = 2,
    Shortcut = 3,
    AntivirusPolicy = 4,
    WindowsUpdate = 5,
    AgentUpdateGroup = 6,
    // A Falcon agent rollout group's assignments (SaveFalconRolloutGroupRequest); the value is chosen here.
    FalconRolloutGroup = 7
}
