namespace Bradefen.Office.Client.Data.Entities;

/// <summary>
/// Base of the service's entities that are keyed by an int id.
/// </summary>
public abstract class Entity
{
    public virtual int Id { get; set; }
}
