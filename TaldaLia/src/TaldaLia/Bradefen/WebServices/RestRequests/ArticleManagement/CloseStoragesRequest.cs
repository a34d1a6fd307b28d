/*
 * Request contract that names an inventory, the storage identifiers to close and whether the
 * inventory is complete.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ArticleManagement
{
	[DataContract]
	public class CloseStoragesRequest
	{
		[DataMember]
		public int InventoryI3D { get; set; }

		[DataMember]
		public List<int> StorageI3Ds { get; set; }

		[DataMember]
		public bool IsCompleteInventory { get; set; }
	}
}
