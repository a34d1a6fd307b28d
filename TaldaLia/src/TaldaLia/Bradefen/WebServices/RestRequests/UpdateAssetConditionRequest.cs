/*
 * Links a supplier ID with an asset condition ID for an update.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdateAssetConditionRequest
	{
		[DataMember]
		public int SupplierI3D { get; set; }

		[DataMember]
		public int AssetConditionI3D { get; set; }
	}
}
