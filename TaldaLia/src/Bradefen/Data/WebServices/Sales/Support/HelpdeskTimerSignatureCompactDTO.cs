/*
 * Pairs a timer key with its raw signature bytes and, unlike most siblings, does not derive from
 * BaseDTO.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Support
{
	[DataContract]
	public class HelpdeskTimerSignatureCompactDTO
	{
		[DataMember]
		public int HelpdeskTimerI3D {get;set;}
		[DataMember]
		public byte[] Signature {get;set;}
	}
}
