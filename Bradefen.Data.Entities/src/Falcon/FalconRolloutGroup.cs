namespace Bradefen.Data.Entities.Falcon;

/// <summary>
/// A named group of agents that receive a rollout together.
/// </summary>
public class FalconRolloutGroup : BaseEntity
{
    public virtual string Name { get; set; }
}
