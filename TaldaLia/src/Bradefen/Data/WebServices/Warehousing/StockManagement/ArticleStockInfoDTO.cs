/*
 * Gives the quantity of one article in one secondary storage, both identified only by their I3D
 * keys.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing.StockManagement
{
	[DataContract]
	public class ArticleStockInfoDTO
	{
		[DataMember]
		public int ArticleI3D { get; set; }
		[DataMember]
		public int SecondaryStorageI3D { get; set; }
		[DataMember]
		public double Quantity { get; set; }
	}
}
