/*
 * Holds a sales controlling entry with a short and a long text.
 */
namespace Bradefen.Data.Entities.CustomerArea.CustomerDetails;

public class SalesControlling : BaseEntity
{
    public virtual string ShortText { get; set; }
    public virtual string LongText { get; set; }
}
