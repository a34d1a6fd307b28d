/*
 * Helpdesk sort keys 0 to 4; DueDate at 0 is the default.
 */
namespace Bradefen.Data.Entities.Sales.Support
{
	public enum HelpdeskSort
	{
		DueDate = 0,
		CreateDate = 1,
		Number = 2,
		Description = 3,
		CustomerName = 4
	}
}
