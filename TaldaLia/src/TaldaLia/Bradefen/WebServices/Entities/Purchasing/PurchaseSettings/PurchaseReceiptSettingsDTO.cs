using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Purchasing.PurchaseSettings
{
	/// <summary>
	/// Data transfer object for purchase receipts settings
	/// </summary>
	[DataContract]
	public class PurchaseReceiptSettingsDTO
	{
		/// <summary>
		/// Support delivery list is a late booking
		/// </summary>
		[DataMember]
		public Boolean SupplierDeliveryListIsLateBooking
		{
			// Every member of this settings class is a DataMember, so adding a property here
			// changes the service contract for all clients.
			get;
			set;
		}

		/// <summary>
		/// Update items with invalid VAT without asking?
		/// </summary>
		[DataMember]
		public Boolean UpdatePositionsWithExpiredTaxRateWithoutAsking
		{
			get;
			set;
		}

		/// <summary>
		/// SupplierOrder takes the PurchasePrice from the order of a order-item
		/// </summary>
		[DataMember]
		public Boolean SupplierOrderTakeOrderPurchasePrice
		{
			get;
			set;
		}

		/// <summary>
		/// SupplierReceipts kann belegfrei beschriftet werden
		/// </summary>
		[DataMember]
		public Boolean SupplierReceiptsCustomPropertyIsAvailable
		{
			get;
			set;
		}

		/// <summary>
		/// Beschriftung CID für SupplierReceipts
		/// </summary>
		[DataMember]
		public String SupplierReceiptsCustomPropertyCaption
		{
			get;
			set;
		}

		/// <summary>
		/// Zeichenanzahl für CID im SupplierReceipts
		/// </summary>
		[DataMember]
		public Int32 SupplierReceiptsCustomPropertyCharacterCount
		{
			get;
			set;
		}

		/// <summary>
		/// CID im SupplierReceipts ist im Angebot Pflicht?
		/// </summary>
		[DataMember]
		public Boolean SupplierReceiptsCustomPropertyIsMandatoryInReceiptSupplierOffer
		{
			get;
			set;
		}

		/// <summary>
		/// CID im SupplierReceipts ist in der Bestellung Pflicht?
		/// </summary>
		[DataMember]
		public Boolean SupplierReceiptsCustomPropertyIsMandatoryInReceiptSupplierOrder
		{
			get;
			set;
		}

		/// <summary>
		/// CID im SupplierReceipts ist im Lieferschein Pflicht?
		/// </summary>
		[DataMember]
		public Boolean SupplierReceiptsCustomPropertyIsMandatoryInReceiptSupplierDeliveryList
		{
			get;
			set;
		}

		/// <summary>
		/// CID im SupplierReceipts ist in der Rechnung Pflicht?
		/// </summary>
		[DataMember]
		public Boolean SupplierReceiptsCustomPropertyIsMandatoryInReceiptSupplierInvoice
		{
			get;
			set;
		}

		/// <summary>
		/// CID im SupplierReceipts ist in der Gutschrift Pflicht?
		/// </summary>
		[DataMember]
		public Boolean SupplierReceiptsCustomPropertyIsMandatoryInReceiptSupplierCreditVoucher
		{
			get;
			set;
		}

		/// <summary>
		/// Beim Anlegen der Einkaufsbestellung abfragen ob eine Frachtposition hinzugefügt werden soll
		/// </summary>
		[DataMember]
		public Boolean AskToInsertSupplierFreightAmountIntoPurchaseOrder
		{
			get;
			set;
		}

		/// <summary>
		/// Erinnerungsdatum für Einkaufsbestellung: Erstelldatum + X Tage
		/// </summary>
		[DataMember]
		public Int32? SupplierReceiptOrderReminderDateOffset
		{
			// This is nullable. Null leaves the reminder date unset, while a number is added as
			// days to the creation date.
			get;
			set;
		}

		/// <summary>
		/// Die Positionen sollen in der Einkaufsbestellung automatisch als "eingetroffen" markiert werden
		/// </summary>
		[DataMember]
		public String SupplierReceiptOrderAddInsertedInfo
		{
			// This is a String, not a Boolean, even though the description reads like an on/off
			// switch. Callers must handle null and empty text.
			get;
			set;
		}

		/// <summary>
		/// Stückliste wird auf 0 gesetzt in Einkaufsbestellung
		/// </summary>
		[DataMember]
		public String SupplierReceiptOrderAddPurchaseOrderCreatedInfo
		{
			// This is a String as well. Do not treat it as a flag when reading or writing it.
			get;
			set;
		}

		/// <summary>
		/// EK aus der letzten Einkaufsbestellung übernehmen (Einkaufsbestellung)
		/// </summary>
		[DataMember]
		public Boolean TakeEKFromLastSupplierOrder
		{
			get;
			set;
		}

		/// <summary>
		/// Falls keins vorhanden ist, Vorgabe vom Artikel nehmen (Einkaufsbestellung)
		/// </summary>
		[DataMember]
		public Boolean IfEKFromLastSupplierOrderEmptyUseFromArticle
		{
			// This only matters together with TakeEKFromLastSupplierOrder, because it describes
			// the fallback when that source yields no price.
			get;
			set;
		}

		/// <summary>
		/// EK aus der letzten Onlinebestellung übernehmen (Einkaufsbestellung)
		/// </summary>
		[DataMember]
		public Boolean TakeEKFromLastOnlineCheck
		{
			get;
			set;
		}

		/// <summary>
		/// EK aus dem Artikel übernehmen (Einkaufsbestellung)
		/// </summary>
		[DataMember]
		public Boolean TakeEKFromArticle
		{
			get;
			set;
		}

		/// <summary>
		/// Automatisch die Positionen als geliefert setzen (Lieferschein)
		/// </summary>
		[DataMember]
		public String SupplierReceiptDeliveryListAddInsertedInfo
		{
			// This is a String, like the other AddInsertedInfo members.
			get;
			set;
		}

		/// <summary>
		/// Lieferdatum automatisch mit dem Datum vom Lieferschein übersteuern (Lieferschein)
		/// </summary>
		[DataMember]
		public Boolean OverrideAutomaticallyPositionDeliveryDateWithDeliveryNoteDate
		{
			get;
			set;
		}

		/// <summary>
		/// Subtraktion der Tag von Erstelldatum vom Einkaufsbeleg (Lieferschein)
		/// </summary>
		[DataMember]
		public Int32 DeliveryNoteDateCreatedDateMinusDays
		{
			// This is a number of days subtracted from the creation date. It is not nullable, so
			// an unset value arrives as 0.
			get;
			set;
		}

		/// <summary>
		/// Artikelpositionen aus dem Lieferschein/Rechnung für Auftrags-Einkaufsbestellung verwerfen (Lieferschein und Rechnung)
		/// </summary>
		[DataMember]
		public Boolean DiscardArticleItemsForOrderRelatedSupplierOrder
		{
			get;
			set;
		}

		/// <summary>
		/// Einkaufspreis der Auftragspositionen in Auftragsbezogenen Einkaufsbestellungen bei gelieferten Lieferschein/Rechnungen nicht aktualisieren (Lieferschein und Rechnung)
		/// </summary>
		[DataMember]
		public Boolean DontUpdateOrderPurchasePriceOfOrderRelatedSupplierOrders
		{
			get;
			set;
		}

		/// <summary>
		/// Einkaufinterner Artikelrechnungsfaktor
		/// </summary>
		[DataMember]
		public Double ArticleCalculationFactor
		{
			// These factors are Double, while prices elsewhere in these DTOs are Decimal. Mixing
			// the two needs an explicit conversion.
			get;
			set;
		}

		/// <summary>
		/// Einkaufexterner Artikelrechnungsfaktor
		/// </summary>
		[DataMember]
		public Double ArticleCalculationFactorExternal
		{
			get;
			set;
		}

		/// <summary>
		/// Lieferantenfracht (Lieferschein)
		/// </summary>
		[DataMember]
		public Int32 ReceiptSupplierFreightDistribution
		{
			// This is an int code, not a bool. The Default… and UseDefault… pairs below belong to
			// it and to the insurance equivalent.
			get;
			set;
		}

		/// <summary>
		/// Standardartikel für ungehandelte Fracht (Lieferschein)
		/// </summary>
		[DataMember]
		public Int32 DefaultArticleForFreightWithoutDistribution
		{
			get;
			set;
		}

		/// <summary>
		/// Standardartikel ungehandelte Fracht einfügen (Lieferschein)
		/// </summary>
		[DataMember]
		public Boolean UseDefaultArticleForFreightWithoutDistribution
		{
			get;
			set;
		}

		/// <summary>
		/// Lieferantenversicherung (Lieferschein)
		/// </summary>
		[DataMember]
		public Int32 ReceiptSupplierInsuranceDistribution
		{
			get;
			set;
		}

		/// <summary>
		/// Standardartikel für ungehandelte Versicherung (Lieferschein)
		/// </summary>
		[DataMember]
		public Int32 DefaultArticleForInsuranceWithoutDistribution
		{
			get;
			set;
		}

		/// <summary>
		/// Standardartikel ungehandelte Versicherung einfügen (Lieferschein)
		/// </summary>
		[DataMember]
		public Boolean UseDefaultArticleForInsuranceWithoutDistribution
		{
			get;
			set;
		}

		/// <summary>
		/// Lieferantenrechnung ist zugeordnet
		/// </summary>
		[DataMember]
		public String SupplierReceiptInvoiceAddInsertedInfo
		{
			// This is a String, like the other AddInsertedInfo members.
			get;
			set;
		}

		/// <summary>
		/// Eingeschalten, da die offenen Posten ohne erfasste Bankverbindung keiner Bank zugeordnet werden können.
		/// </summary>
		[DataMember]
		public Boolean IsSupplierInvoiceBankMandatory
		{
			get;
			set;
		}

		/// <summary>
		/// Standard Wiedervorlagedatum Rechnung/Gutschrift: Erstelldatum + N Tage
		/// NULL => nicht befüllen, 0 => NOW(), N => HEUTE + N
		/// </summary>
		[DataMember]
		public Int32? ResubmissionDateIsCreatedDatePlusNDays
		{
			// This is nullable on purpose: null, 0 and N each mean something different, as listed
			// above. Do not replace it with a plain Int32.
			get;
			set;
		}

		/// <summary>
		/// Feld "Zahlungsbedingung" bei Lieferantengutschrift ist ein Pflichtfeld?
		/// </summary>
		[DataMember]
		public Boolean SupplierCreditVoucherPaymentConditionFieldIsMandatoryField
		{
			get;
			set;
		}
	}
}
