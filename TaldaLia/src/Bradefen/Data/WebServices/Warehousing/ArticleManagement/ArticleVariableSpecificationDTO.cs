/*
 * Holds one specification row for the article given by ArticleI3D, with designation, value and
 * unit strings. State is a nullable bool with three possible states.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing.ArticleManagement
{
	[DataContractAttribute]
	public class ArticleVariableSpecificationDTO : BaseDTO
	{
		[DataMemberAttribute]
		public int ArticleI3D { get; set; }

		[DataMemberAttribute]
		public string Designation { get; set; }

		[DataMemberAttribute]
		public string Value { get; set; }

		[DataMemberAttribute]
		public string Unit { get; set; }

		[DataMemberAttribute]
		public bool? State { get; set; }
	}
}
