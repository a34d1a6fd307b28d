/*
 * Persistent named rich-text block with a description, optional customer and group keys, a
 * tickets-only flag and an active flag.
 */
namespace Bradefen.Data.Entities.Sales.Customers.TextBlock;

public class BusinessTextBlock : BaseEntity
{
	public virtual string Name { get; set; }
	public virtual string Description { get; set; }
	public virtual int? CustomerI3D { get; set; }
	public virtual int? GroupI3D { get; set; }

	public virtual string Richtext { get; set; }

	public virtual bool IsOnlyForTickets { get; set; }

	public virtual bool IsActive { get; set; }
}
