/*
 * Criteria for cost objects by id and status, both null until set.
 */
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Warehousing
{
	[DataContract]
	public class CostObjectFilter
	{
		[DataMember]
		public int? I3D { get; set; }

		[DataMember]
		public int? Status { get; set; }

		public CostObjectFilter()
		{
		}
	}
}
