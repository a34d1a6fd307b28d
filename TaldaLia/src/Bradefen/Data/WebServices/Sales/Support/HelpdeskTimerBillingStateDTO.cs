/*
 * Minimal lookup contract giving a timer billing state a name on top of BaseDTO.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.Support
{
	[DataContract]
	public class HelpdeskTimerBillingStateDTO : BaseDTO
	{
		[DataMember]
		public string Name {get;set;}
	}
}
