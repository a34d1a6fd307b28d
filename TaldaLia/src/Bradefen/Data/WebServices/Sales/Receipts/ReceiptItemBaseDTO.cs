/*
 * Abstract data contract for a receipt line. It carries the line kind, the owning receipt key,
 * text with optional font formatting, a position, article identifiers, quantities, price, VAT,
 * cost and warehouse assignments, custom table data and free-form attached data. ReceiptItemHelper
 * reads and writes these properties by name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using Bradefen.Data.WebServices.Customizations.CustomTables;
using Bradefen.Interfaces.Sales.Receipts;

using TaldaLia.Bradefen.WebServices.Entities;


namespace Bradefen.Data.WebServices.Sales.Receipts
{
	[DataContract()]
	public abstract class ReceiptItemBaseDTO : BaseDTO
	{
		#region Properties

		[DataMember()]
		public ReceiptItemKind Kind { get; set; }

		/// <summary>
		/// Non-nullable, so an item that was never linked to a receipt carries 0.
		/// </summary>
		[DataMember()]
		public int ReceiptI3D { get; set; }

		[DataMember()]
		public string Text { get; set; }

		/// <summary>
		/// Font settings are nullable, so each one can be left unset independently of the text.
		/// </summary>
		[DataMember()]
		public int? FontStyle { get; set; }

		[DataMember()]
		public int? FontSize { get; set; }

		[DataMember()]
		public string FontName { get; set; }

		[DataMember()]
		public int? FontColor { get; set; }

		[DataMember()]
		public int InternalPosition { get; set; }
		
		[DataMember()]
		public int? ArticleI3D { get; set; }

		[DataMember()]
		public string ArticleCode { get; set; }

		[DataMember()]
		public string EANCode { get; set; }

		[DataMember()]
		public string ManufacturerCode { get; set; }

		[DataMember()]
		public bool ChangeStock { get; set; }

		/// <summary>
		/// Quantities and the price are nullable decimals, so null means no value rather than zero.
		/// </summary>
		[DataMember()] public decimal? QuantityComplete { get; set; }

		[DataMember()] public decimal? QuantityProcessed { get; set; }

		[DataMember()] public decimal? BasePrice { get; set; }

		[DataMember()] public int? VATI3D { get; set; }

		[DataMember()] public decimal? VATRate { get; set; }

		[DataMember()] public int? SpecialAgreementI3D { get; set; }

		[DataMember()] public int? CostCenterI3D { get; set; }

		[DataMember()] public int? CostObjectI3D { get; set; }

		[DataMember()] public int? WarehouseI3D { get; set; }

		[DataMember()] public string WEEE { get; set; }

		[DataMember()] public IList<CustomTableDTO> AddAdditionalInformations { get; set; }

		/// <summary>
		/// Values are typed as object, so each value must be of a type the data contract serializer
		/// knows, or serialization fails.
		/// </summary>
		[DataMember()] public Dictionary<string, object> AttachedData { get; set; }

		[DataMember()] public string ProjectOfferRichText { get; set; }

		[DataMember()] public bool? IsReverseCharge { get; set; }

		#endregion Properties

		/// <summary>
		/// Protected, so only concrete item DTO classes can be constructed.
		/// </summary>
		protected ReceiptItemBaseDTO()
		{
		}
	}
}
