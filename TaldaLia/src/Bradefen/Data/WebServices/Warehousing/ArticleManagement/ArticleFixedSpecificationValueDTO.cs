/*
 * Ties one value to an article and to a fixed specification through ArticleI3D and
 * ArticleFixedSpecificationI3D, and adds optional file-size and medium fields. Both ids are
 * non-nullable ints that read 0 when unset, while State and MediumCount are nullable.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing.ArticleManagement
{
	[DataContractAttribute]
	public class ArticleFixedSpecificationValueDTO : BaseDTO
	{
		[DataMemberAttribute]
		public int ArticleI3D { get; set; }

		[DataMemberAttribute]
		public int ArticleFixedSpecificationI3D { get; set; }

		[DataMemberAttribute]
		public string Value { get; set; }

		[DataMemberAttribute]
		public bool? State { get; set; }

		/// <summary>
		/// FileSize is a string, so it is passed on as text and not parsed or checked as a number
		/// here.
		/// </summary>
		[DataMemberAttribute]
		public string FileSize { get; set; }

		[DataMemberAttribute]
		public string MediumKind { get; set; }

		[DataMemberAttribute]
		public string MediumCase { get; set; }

		[DataMemberAttribute]
		public int? MediumCount { get; set; }

		[DataMemberAttribute]
		public string MediumBooklet { get; set; }

		[DataMemberAttribute]
		public string MediumCover { get; set; }
	}
}
