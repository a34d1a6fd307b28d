using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Purchasing.OrderSuggestionList
{
	/// <summary>
	/// Represents data transfer object for articles which should ordered because of an order
	/// </summary>
	[DataContract]
	public class SuggestionOrderDTO : BaseDTO
	{
		/// <summary>
		/// Intake
		/// </summary>
		[DataMember]
		public Decimal Intake
		{
			// Number holds the order number, while OrderI3D holds the order's key.
			get;
			set;
		}

		/// <summary>
		/// Vorrätige Artn
		/// </summary>
		[DataMember]
		public Decimal WarehouseQuantity
		{
			get;
			set;
		}

		/// <summary>
		/// Artn der Artikelposition
		/// </summary>
		[DataMember]
		public Decimal OrderItemQuantity
		{
			get;
			set;
		}

		/// <summary>
		/// Auftragsnummer
		/// </summary>
		[DataMember]
		public Int32 Number
		{
			get;
			set;
		}

		/// <summary>
		/// Menge des Kommissionsbestand dieses Artikels beim Lieferanten für diese Auftragsposition
		/// </summary>
		[DataMember]
		public Decimal ConsignmentQuantity
		{
			get;
			set;
		}

		/// <summary>
		/// Sonderkonditionen
		/// </summary>
		[DataMember]
		public Boolean SpecialAgreement
		{
			// This is a Boolean here, whereas SuggestionBaseDTO carries full special agreement
			// details.
			get;
			set;
		}

		/// <summary>
		/// Direktlieferung möglich
		/// </summary>
		[DataMember]
		public Boolean IsDirectDeliveryPossible
		{
			get;
			set;
		}

		/// <summary>
		/// Auftrag-ID
		/// </summary>
		[DataMember]
		public Int32 OrderI3D
		{
			get;
			set;
		}

		/// <summary>
		/// Kostenträger
		/// </summary>
		[DataMember]
		public Int32 CostObjectI3D
		{
			// These are non-nullable, so a missing cost object or cost center arrives as 0.
			get;
			set;
		}

		/// <summary>
		/// Kostenstelle
		/// </summary>
		[DataMember]
		public Int32 CostCenterI3D
		{
			get;
			set;
		}

		/// <summary>
		/// Artikelname
		/// </summary>
		[DataMember]
		public String ArticleText
		{
			get;
			set;
		}

		/// <summary>
		/// Auftragsnummer des Kunden
		/// </summary>
		[DataMember]
		public String CustomerPurchaseOrderNumber
		{
			get;
			set;
		}

		/// <summary>
		/// Lagerposition + Platz
		/// </summary>
		[DataMember]
		public String PosInfo
		{
			get;
			set;
		}
	}
}
