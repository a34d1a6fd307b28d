/*
 * Four members with no attributes, numbered 0 to 3 in order.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Customers.Enum
{
	public enum ResponsiblePersonEnum
	{
		IDM,
		ADM,
		Engineer,
		Employee
	}
}
