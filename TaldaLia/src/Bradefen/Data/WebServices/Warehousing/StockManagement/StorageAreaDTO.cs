/*
 * Describes a storage area with an int state, short and long descriptions, and the storage
 * location it belongs to nested as an object.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing.StockManagement
{
	[DataContract]
	public class StorageAreaDTO : BaseDTO
	{
		[DataMember]
		public int State { get; set; }
		[DataMember]
		public string ShortDescription { get; set; }
		[DataMember]
		public string Description { get; set; }
		[DataMember]
		public StorageLocationDTO StorageLocation { get; set; }
	}
}
