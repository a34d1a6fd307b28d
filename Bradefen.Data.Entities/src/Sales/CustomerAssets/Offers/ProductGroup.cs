/*
 * Lookup entity holding only a name beyond BaseEntity.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Offers;

public class ProductGroup : BaseEntity
{
	#region Definition

	#region Properties

	public virtual string Name { get; set; }

	#endregion

	#endregion
}
