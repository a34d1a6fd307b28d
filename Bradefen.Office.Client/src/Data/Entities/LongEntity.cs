namespace Bradefen.Office.Client.Data.Entities;

/// <summary>
/// Base of the service's entities that are keyed by a long id.
/// </summary>
public abstract class LongEntity
{
    public virtual long Id { get; set; }
}
