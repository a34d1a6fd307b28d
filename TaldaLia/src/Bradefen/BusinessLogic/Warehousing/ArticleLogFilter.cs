/*
 * Criteria for article log entries: a set of article ids and a from/to date pair, each left null
 * until set.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Warehousing
{
	[DataContract]
	public class ArticleLogFilter
	{
		[DataMember]
		public int[] ArticleI3Ds { get; set; }

		[DataMember]
		public DateTime? DateBetweenFrom { get; set; }

		[DataMember]
		public DateTime? DateBetweenTo { get; set; }

		public ArticleLogFilter()
		{
		}
	}
}
