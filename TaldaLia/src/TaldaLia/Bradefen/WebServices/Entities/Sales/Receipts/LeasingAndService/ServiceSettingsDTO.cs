/*
 * Carries service settings as six decimal prices and a fee. All of them are non-nullable, so an
 * unset value reads as 0 with no way to tell it from a real zero.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.LeasingAndService
{
	[DataContract]
	public class ServiceSettingsDTO
	{
		[DataMember]
		public decimal Price1 { get; set; }

		[DataMember]
		public decimal Price2 { get; set; }

		[DataMember]
		public decimal Price3 { get; set; }

		[DataMember]
		public decimal Price4 { get; set; }

		[DataMember]
		public decimal Price5 { get; set; }

		[DataMember]
		public decimal Price6 { get; set; }

		[DataMember]
		public decimal Fee { get; set; }
	}
}
