
/*
 * Pairs an id and a customer id with a 64-bit row number.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Orders;

public class CustomerOrderRow : PersistedEntity
{
	#region Definition

	public int I3D { get; set; }
	public int CustomerI3D { get; set; }
	public long RowNumber { get; set; }

	#endregion
}
