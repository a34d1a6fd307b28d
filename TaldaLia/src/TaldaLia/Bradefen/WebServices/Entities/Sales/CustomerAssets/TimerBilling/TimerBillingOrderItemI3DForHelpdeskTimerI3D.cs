/*
 * Maps a helpdesk timer id to an order item id. The nullable price flag can stay unset, unlike the
 * settings' bool of the same name.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.TimerBilling
{
	[DataContract]
	public class TimerBillingOrderItemI3DForHelpdeskTimerI3D
	{
		[DataMember]
		public int HelpdeskTimerI3D { get; set; }

		[DataMember]
		public int OrderItemI3D { get; set; }

		[DataMember]
		public bool? TakePriceFromOrder { get; set; }
	}
}
