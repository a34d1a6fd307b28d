/*
 * Criteria for storage areas by one id or a list of ids, state and storage location, all null
 * until set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Warehousing.StockManagement
{
	[DataContract]
	public class StorageAreaFilter
	{
		[DataMember]
		public int? I3D { get; set; }

		[DataMember]
		public IList<int> I3Ds { get; set; }

		[DataMember]
		public int? State { get; set; }

		[DataMember]
		public int? StorageLocationI3D { get; set; }

		public StorageAreaFilter()
		{
		}
	}
}
