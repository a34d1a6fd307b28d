/*
 * Carries a barcode ID and the new description text for it.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdateBarcodeDescriptionRequest
	{
		[DataMember]
		public int BarcodeI3D { get; set; }

		[DataMember]
		public string Description { get; set; }
	}
}
