/*
 * Menu groups numbered implicitly 0 to 6; reordering changes their values.
 */
namespace Bradefen.Data.Entities.WebSuite.Administration.Settings
{
	public enum WebMenuConfigGroup
	{
		Einstellung,
		Extras,
		Service,
		Helpdesk,
		MyWebsuite,
		Kunden,
		AddIn
	}
}
