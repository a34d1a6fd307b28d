/*
 * A named check bundle with a free-text description, kept as plain stored values.
 */
namespace Bradefen.Data.Entities.RMMMonitoring.Bundle;

public class MonCheckBundle : BaseEntity
{
    public virtual string Name { get; set; }

    public virtual string Description { get; set; }
}
