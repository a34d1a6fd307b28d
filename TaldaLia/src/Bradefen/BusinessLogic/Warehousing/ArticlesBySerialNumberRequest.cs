/*
 * A request naming a serial number plus a Guid value, both carried as strings in a data contract.
 */
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Warehousing
{
	[DataContract]
	public class ArticlesBySerialNumberRequest
	{
		[DataMember]
		public string SerialNumber { get; set; }

		[DataMember]
		public string Guid { get; set; }

		public ArticlesBySerialNumberRequest()
		{
		}
	}
}
