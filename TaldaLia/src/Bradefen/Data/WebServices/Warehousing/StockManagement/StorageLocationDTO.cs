/*
 * Describes a storage location within a secondary stock, referenced by key, with an int state and
 * short and long descriptions.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing.StockManagement
{
	[DataContract]
	public class StorageLocationDTO : BaseDTO
	{
		[DataMember]
		public int SecondaryStockI3D { get; set; }
		[DataMember]
		public int State { get; set; }
		[DataMember]
		public string Description { get; set; }
		[DataMember]
		public string ShortDescription { get; set; }
	}
}
