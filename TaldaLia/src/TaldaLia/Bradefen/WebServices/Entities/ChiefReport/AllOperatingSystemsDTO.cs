/*
 * Carries a single operating-system string as a serializable data contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ChiefReport
{
	[DataContract]
	public class AllOperatingSystemsDTO
	{
		[DataMember]
		public string OperatingSystems { get; set; }
	}
}
