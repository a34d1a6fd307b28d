/*
 * Criteria for cost centers by id and state, both null until set.
 */
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Warehousing
{
	[DataContract]
	public class CostCenterFilter
	{
		[DataMember]
		public int? I3D { get; set; }

		[DataMember]
		public int? State { get; set; }

		public CostCenterFilter()
		{
		}
	}
}
