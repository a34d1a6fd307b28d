/*
 * Describes a fixed article specification by designation, value, unit and
 * ArticleSpecificationType. State is a nullable bool, so it can be true, false or null.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces.Warehousing.ArticleManagement;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing.ArticleManagement
{
	[DataContractAttribute]
	public class ArticleFixedSpecificationDTO : BaseDTO
	{
		[DataMemberAttribute]
		public string Designation { get; set; }

		[DataMemberAttribute]
		public string Value { get; set; }

		[DataMemberAttribute]
		public string Unit { get; set; }

		[DataMemberAttribute]
		public ArticleSpecificationType Type { get; set; }

		[DataMemberAttribute]
		public bool? State { get; set; }
	}
}
