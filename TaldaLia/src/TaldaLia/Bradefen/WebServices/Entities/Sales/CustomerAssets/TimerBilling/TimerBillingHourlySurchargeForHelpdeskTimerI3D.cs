/*
 * Pairs one helpdesk timer id with an optional hourly surcharge percentage. Null leaves the
 * percentage unspecified rather than zero.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.TimerBilling
{
	[DataContract]
	public class TimerBillingHourlySurchargeForHelpdeskTimerI3D
	{
		[DataMember]
		public int HelpdeskTimerI3D { get; set; }

		[DataMember]
		public decimal? HourlySurchargePercentage { get; set; }
	}
}
