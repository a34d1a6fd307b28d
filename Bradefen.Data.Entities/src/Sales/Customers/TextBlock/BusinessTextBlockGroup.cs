/*
 * Persistent named text block group with an integer state.
 */
namespace Bradefen.Data.Entities.Sales.Customers.TextBlock;

public class BusinessTextBlockGroup : BaseEntity
{
	public virtual string Name { get; set; }
	public virtual int State { get; set; }
}
