/*
 * Request contract that pairs a list of InventoryRequest entries with an InventoryI3D and a
 * GroupI3D. Only members marked DataMember are serialized.
 */
using TaldaLia.Bradefen.WebServices.Entities.Warehousing.InventoryManagement;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ArticleManagement
{
	[DataContract]
	public class CheckInventoryRequest
	{
		[DataMember]
		public List<InventoryRequest> Requests { get; set; }

		[DataMember]
		public int InventoryI3D { get; set; }

		[DataMember]
		public int GroupI3D { get; set; }		
	}
}
