/*
 * Criteria for article units by id, name or status, each null until set and serialized as data
 * members.
 */
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Warehousing
{
	[DataContract]
	public class ArticleUnitFilter
	{
		[DataMember]
		public int? I3D { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public int? Status { get; set; }

		public ArticleUnitFilter()
		{
		}
	}
}
