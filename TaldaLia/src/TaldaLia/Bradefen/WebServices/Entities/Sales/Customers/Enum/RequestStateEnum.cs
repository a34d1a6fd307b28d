/*
 * Four request states numbered 0 to 3 in order, each with a German Description label.
 */
using System.ComponentModel;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Customers.Enum
{
	public enum RequestStateEnum
	{
		[Description("Angefragt")]
		Requested,
		[Description("Verifiziert")]
		Veryfied,
		[Description("Angenommen")]
		Accepted,
		[Description("Abgelehnt")]
		Denied
	}
}
