/*
 * Summarises one article with its codes and texts, EOL and ScanBarcode flags, string State and
 * ChangeStock members, and a double PurchasePrice.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces.Warehousing;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing.ArticleManagement
{
	[DataContractAttribute]
	public class ArticleOverviewDTO : BaseDTO, IArticleLight
	{
		[DataMemberAttribute]
		public string State { get; set; }

		[DataMemberAttribute]
		public string ArticleCode { get; set; }

		[DataMemberAttribute]
		public string ManufacturerCode { get; set; }

		[DataMemberAttribute]
		public string EANCode { get; set; }

		[DataMemberAttribute]
		public string ShortDescription { get; set; }

		[DataMemberAttribute]
		public string Description { get; set; }

		[DataMemberAttribute]
		public bool EOL { get; set; }

		/// <summary>
		/// ChangeStock is a string here, while ArticleCopyOptionsDTO has a bool member with the
		/// same name.
		/// </summary>
		[DataMemberAttribute]
		public string ChangeStock { get; set; }

		[DataMemberAttribute]
		public bool ScanBarcode { get; set; }

		/// <summary>
		/// A double stores the price in binary floating point, so a value such as 0.1 is held only
		/// approximately.
		/// </summary>
		[DataMemberAttribute]
		public double PurchasePrice { get; set; }
	}
}
