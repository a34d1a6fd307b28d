namespace Bradefen.Model;

/// <summary>
/// Data model of a Falcon agent rollout group (table FalconAgentRolloutGroups); the update scripts take its column names from it (nameof).
/// </summary>
public class FalconAgentRolloutGroupModel
{
    public string Name { get; set; }
}
