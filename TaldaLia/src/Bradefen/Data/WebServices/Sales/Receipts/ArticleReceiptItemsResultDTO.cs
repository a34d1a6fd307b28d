/*
 * Data contract returning receipt items found for articles, together with separate lists of hint
 * texts, article codes and project offer rich texts.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Receipts
{
	[DataContract()]
	public class ArticleReceiptItemsResultDTO
	{
		[DataMember()]
		public IList<ReceiptItemBaseDTO> ReceiptItems { get; set; }

		[DataMember()]
		public IList<string> HintTexts { get; set; }

		[DataMember()]
		public IList<string> ArticleCodes { get; set; }

		[DataMember()]
		public IList<string> ProjectOfferRichTexts { get; set; }
	}
}
