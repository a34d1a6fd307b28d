/*
 * Represents one item of a master data list. It holds its place under a head and within a group
 * and indent tree, its visibility, an optional article, quantities and prices, codes, text in
 * plain, free and rich form with font data, and its barcodes. It is a data contract, so ordering
 * and tree shape are kept only by the code that fills these values.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Sales.Receipts;
using TaldaLia.Bradefen.WebServices.Entities;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.MasterDataLists
{
	[DataContract]
	public class MasterDataListItemDTO : BaseDTO
	{
		/// <summary>
		/// HeadI3D points to the owning head, and InternalPosition, Indent and GroupID place the
		/// item among its siblings.
		/// </summary>
		[DataMember]
		public int HeadI3D { get; set; }

		[DataMember]
		public int InternalPosition { get; set; }

		[DataMember]
		public int Indent { get; set; }

		[DataMember]
		public int GroupID { get; set; }

		/// <summary>
		/// Expanded is nullable, so an unset state can travel beside true and false.
		/// </summary>
		[DataMember]
		public bool? Expanded { get; set; }
		[DataMember]
		public ReceiptItemVisibility Visible { get; set; }

		[DataMember]
		public int InvoiceItemI3D { get; set; }

		[DataMember]
		public string Text { get; set; }

		[DataMember]
		public ReceiptItemKind ItemKind { get; set; }

		[DataMember]
		public int? ArticleI3D { get; set; }

		[DataMember]
		public decimal Quantity { get; set; }

		[DataMember]
		public decimal PurchasePrice { get; set; }

		[DataMember]
		public decimal SellPrice { get; set; }

		[DataMember]
		public string EANCode { get; set; }

		[DataMember]
		public string ManufacturerCode { get; set; }

		/// <summary>
		/// NumberBarcodes is stored separately, and nothing here keeps it equal to Barcodes.Count.
		/// </summary>
		[DataMember]
		public int NumberBarcodes { get; set; }

		[DataMember]
		public bool IsContractRelevant { get; set; }

		[DataMember]
		public string FreeText { get; set; }

		[DataMember]
		public string RichText { get; set; }

		[DataMember]
		public string FontName { get; set; }

		[DataMember]
		public int FontSize { get; set; }

		/// <summary>
		/// FontColor and FontStyle are raw ints with no conversion in this class.
		/// </summary>
		[DataMember]
		public int FontColor { get; set; }

		[DataMember]
		public int FontStyle { get; set; }

		[DataMember]
		public string ArticleCode { get; set; }

		[DataMember]
		public bool IsMainItem { get; set; }

		/// <summary>
		/// Barcodes is typed as IList and is null unless the sender fills it.
		/// </summary>
		[DataMember]
		public IList<ReceiptItemBarcode> Barcodes { get; set; }
	}
}
