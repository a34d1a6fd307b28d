/*
 * Customer search sort order with a single key, CustomerName, at 0.
 */
namespace Bradefen.BusinessLogic.WebServices.Sales.Customers
{
	public enum CustomerSearchSort
	{
		CustomerName = 0
	}
}
