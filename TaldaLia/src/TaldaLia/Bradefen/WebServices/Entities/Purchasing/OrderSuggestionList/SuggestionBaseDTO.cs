using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Purchasing.OrderSuggestionList
{
	/// <summary>
	/// Represents data transfer object for articles which should be ordered
	/// </summary>
	[DataContract]
	public class SuggestionBaseDTO : BaseDTO
	{
		/// <summary>
		/// Artikel-ID
		/// </summary>
		[DataMember]
		public Int32 ArticleI3D
		{
			get;
			set;
		}

		/// <summary>
		/// Artikelcode
		/// </summary>
		[DataMember]
		public String ArticleCode
		{
			get;
			set;
		}

		/// <summary>
		/// Artiel text
		/// </summary>
		[DataMember]
		public String ArticleText
		{
			get;
			set;
		}

		/// <summary>
		/// Artikel-Bestand
		/// </summary>
		[DataMember]
		public Decimal ArticleStock
		{
			get;
			set;
		}

		/// <summary>
		/// Aktiv im Warenlager
		/// </summary>
		[DataMember]
		public Int32 ActiveWH
		{
			// This is an Int32 flag, not a Boolean.
			get;
			set;
		}

		/// <summary>
		/// Artikel EAN Code
		/// </summary>
		[DataMember]
		public String EANCode
		{
			get;
			set;
		}

		/// <summary>
		/// Benachrichtigung am
		/// </summary>
		[DataMember]
		public Int32? NoticeAt
		{
			// This is nullable. Null means no notification is set.
			get;
			set;
		}

		/// <summary>
		/// Benachrichtigung Text
		/// </summary>
		[DataMember]
		public String NoticeText
		{
			get;
			set;
		}

		/// <summary>
		/// Artikelposition des Auftrages
		/// </summary>
		[DataMember]
		public Int32 OrderItemI3D
		{
			get;
			set;
		}

		/// <summary>
		/// Einkaufspreis
		/// </summary>
		[DataMember]
		public Decimal PurchasePrice
		{
			get;
			set;
		}

		/// <summary>
		/// Letztgültiger Einkaufspreis
		/// </summary>
		[DataMember]
		public Decimal LastPurchasePrice
		{
			get;
			set;
		}

		/// <summary>
		/// Einkaufspreis (Preis am Lager)
		/// </summary>
		[DataMember]
		public Decimal PurchaseStockPrice
		{
			get;
			set;
		}

		/// <summary>
		/// Letztgültiger Einkaufpreis (Preis am Lager)
		/// </summary>
		[DataMember]
		public Decimal LastPurchaseStockPrice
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
		/// Artikel ist Direktversand möglich
		/// </summary>
		[DataMember]
		public Int32 IsDirectDeliveryPossible
		{
			// This is Int32 here but Boolean in SuggestionOrderDTO. Values must be converted when
			// mapping between the two.
			get;
			set;
		}

		/// <summary>
		/// Lieferadresse-ID
		/// </summary>
		[DataMember]
		public Int32? DeliveryAddressI3D
		{
			// This is nullable. Null means no separate delivery address.
			get;
			set;
		}

		/// <summary>
		/// Auftragsnummer
		/// </summary>
		[DataMember]
		public Int32 OrderNumber
		{
			get;
			set;
		}

		/// <summary>
		/// Projektnummer des Auftrages
		/// </summary>
		[DataMember]
		public String OrderProjectNumber
		{
			get;
			set;
		}

		/// <summary>
		/// Auftrag Erstelldatum
		/// </summary>
		[DataMember]
		public DateTime? OrderDate
		{
			// This is nullable, so suggestions without an order can leave it empty.
			get;
			set;
		}

		/// <summary>
		/// Kunde-ID
		/// </summary>
		[DataMember]
		public Int32 OrderCustomerI3D
		{
			get;
			set;
		}

		/// <summary>
		/// Kunde
		/// </summary>
		[DataMember]
		public String OrderCustomer
		{
			get;
			set;
		}

		/// <summary>
		/// Filialnummer des Austägers
		/// </summary>
		[DataMember]
		public Int32 OrderBranchI3D
		{
			get;
			set;
		}

		/// <summary>
		/// Netto-Preis der Auftragsposition
		/// </summary>
		[DataMember]
		public Decimal OrderItemNetPrice
		{
			get;
			set;
		}

		/// <summary>
		/// Bereits von anderen Einkaufsbestellungen aufgenommene Menge der Artikelposition
		/// </summary>
		[DataMember]
		public Decimal OrderItemIntake
		{
			// This is quantity already taken up by other supplier orders. It reduces what is still
			// open in ToBooking.
			get;
			set;
		}

		/// <summary>
		/// Vorrätige Menge
		/// </summary>
		[DataMember]
		public Decimal WarehouseIntake
		{
			get;
			set;
		}

		/// <summary>
		/// Vollständig eingetroffene Menge
		/// </summary>
		[DataMember]
		public Decimal WarehouseIntakeComplete
		{
			get;
			set;
		}

		/// <summary>
		/// Sonderkondition-ID
		/// </summary>
		[DataMember]
		public Int32 SpecialAgreementI3D
		{
			get;
			set;
		}

		/// <summary>
		/// Sonderkondition Gültigkeitsanfang
		/// </summary>
		[DataMember]
		public DateTime? SpecialAgreementValidFrom
		{
			get;
			set;
		}

		/// <summary>
		/// Sonderkondition Gültigkeitsende
		/// </summary>
		[DataMember]
		public DateTime? SpecialAgreementValidTo
		{
			get;
			set;
		}

		/// <summary>
		/// Sonderkondition Name
		/// </summary>
		[DataMember]
		public String SpecialAgreement
		{
			get;
			set;
		}

		/// <summary>
		/// Sonderkondition Nummer
		/// </summary>
		[DataMember]
		public String SpecialAgreementNumber
		{
			get;
			set;
		}

		/// <summary>
		/// Sonderkondition Menge
		/// </summary>
		[DataMember]
		public Decimal SpecialAgreementQuantity
		{
			get;
			set;
		}

		/// <summary>
		/// Sonderkondition Anlasstext
		/// </summary>
		[DataMember]
		public String SpecialAgreementReason
		{
			get;
			set;
		}

		/// <summary>
		/// Lieferanteneigene Mindestmenge
		/// </summary>
		[DataMember]
		public Decimal MinimumQuantity
		{
			get;
			set;
		}

		/// <summary>
		/// Nachkommastellen der Menge
		/// </summary>
		[DataMember]
		public Int32 DecimalPlaces
		{
			// This is the number of decimal places allowed for quantities of this article.
			// Quantity values should be rounded to it.
			get;
			set;
		}

		/// <summary>
		/// Lagerbezeichnung
		/// </summary>
		[DataMember]
		public String Warehouse
		{
			get;
			set;
		}

		/// <summary>
		/// Lagernummer
		/// </summary>
		[DataMember]
		public Int32 WarehouseNumber
		{
			get;
			set;
		}

		/// <summary>
		/// Rohertrag und Gewinn der Artikelposition
		/// </summary>
		[DataMember]
		public String PurchaseInfo
		{
			// This is a preformatted string, not numeric values.
			get;
			set;
		}

		/// <summary>
		/// Währung-ID
		/// </summary>
		[DataMember]
		public Int32? CurrencyI3D
		{
			// This is nullable, while CurrencyFactor is not. With no currency set, the factor
			// still arrives, defaulting to 0 if unset.
			get;
			set;
		}

		/// <summary>
		/// Valuta-Faktor
		/// </summary>
		[DataMember]
		public Decimal CurrencyFactor
		{
			get;
			set;
		}

		/// <summary>
		/// Mindestbestellmenge
		/// </summary>
		[DataMember]
		public Decimal MinimumPurchaseQuantity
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
			// This is the ordered quantity of the order item. ToBooking is what remains open of
			// it.
			get;
			set;
		}

		/// <summary>
		/// Steuersatz
		/// </summary>
		[DataMember]
		public Decimal TaxRate
		{
			get;
			set;
		}

		/// <summary>
		/// Steuer-ID
		/// </summary>
		[DataMember]
		public Int32? TaxI3D
		{
			// TaxI3D and WarehouseI3D are nullable. Null means none is assigned.
			get;
			set;
		}

		/// <summary>
		/// Lager-ID
		/// </summary>
		[DataMember]
		public Int32? WarehouseI3D
		{
			get;
			set;
		}

		/// <summary>
		/// Bezugsumfangszahl des Lieferanten (auch Auftragsbezogen)
		/// </summary>
		[DataMember]
		public String PurchaseNumber
		{
			get;
			set;
		}

		/// <summary>
		/// Ist die Bezugsmenge (wird für Auftrag oder Kommissionsbestand verwendet)
		/// </summary>
		[DataMember]
		public Decimal ConsignmentQuantity
		{
			get;
			set;
		}

		/// <summary>
		/// Schon aufgenommene Menge
		/// </summary>
		[DataMember]
		public Decimal OrderItemQuantityProcessed
		{
			get;
			set;
		}

		/// <summary>
		/// Benachrichtigungstermin der Artikelposition
		/// </summary>
		[DataMember]
		public DateTime? OrderItemNotificationDate
		{
			get;
			set;
		}

		/// <summary>
		/// Lieferdatum (als Zeitpunkt interpretiert)
		/// </summary>
		[DataMember]
		public DateTime? OrderItemDeliveryDate
		{
			get;
			set;
		}

		/// <summary>
		/// Ertrag und Maximalgewinn der Auftragsposition, je getrennt dargestellt durch Trennzeichen
		/// </summary>
		[DataMember]
		public String OrderItemPurchaseInfo
		{
			// This holds two values in one string, separated by a delimiter. Splitting depends on
			// that delimiter.
			get;
			set;
		}

		/// <summary>
		/// Rabatt von 0 bis 100 % der Position
		/// </summary>
		[DataMember]
		public Decimal OrderItemDiscount
		{
			// The discount is a percentage from 0 to 100, not a fraction from 0 to 1.
			get;
			set;
		}

		/// <summary>
		/// Hersteller des Artikels
		/// </summary>
		[DataMember]
		public String Manufacturer
		{
			get;
			set;
		}

		/// <summary>
		/// Hersteller-Artikelcode
		/// </summary>
		[DataMember]
		public String ManufacturerCode
		{
			get;
			set;
		}

		/// <summary>
		/// Materialgruppe
		/// </summary>
		[DataMember]
		public String MaterialGroupName
		{
			get;
			set;
		}

		/// <summary>
		/// Noch offene, noch zu bestellende Artikel der Artikelposition = > aktuell vorgeschlagene Menge
		/// </summary>
		[DataMember]
		public Decimal ToBooking
		{
			// This is the currently suggested order quantity, meaning the part of the item still
			// open.
			get;
			set;
		}

		/// <summary>
		/// Header Text
		/// </summary>
		[DataMember]
		public String HeadInfo
		{
			get;
			set;
		}

		/// <summary>
		/// Lose Text
		/// </summary>
		[DataMember]
		public String PosInfo
		{
			get;
			set;
		}

		/// <summary>
		/// Hinweise
		/// </summary>
		[DataMember]
		public String SuggestionInfo
		{
			get;
			set;
		}

		/// <summary>
		/// End of life
		/// </summary>
		[DataMember]
		public Boolean EOL
		{
			get;
			set;
		}

		/// <summary>
		/// Kostenstelle
		/// </summary>
		[DataMember]
		public Int32? CostCenterI3D
		{
			// These are nullable here but plain Int32 in SuggestionOrderDTO, where unset arrives
			// as 0.
			get;
			set;
		}

		/// <summary>
		/// Kostenträger
		/// </summary>
		[DataMember]
		public Int32? CostObjectI3D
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
		/// Verfügbarer bestand im Lager
		/// </summary>
		[DataMember]
		public Decimal AvailableInWarehouse
		{
			get;
			set;
		}

		/// <summary>
		/// Lagerposition + Platz
		/// </summary>
		[DataMember]
		public Int32 PosID
		{
			// This is Int32 here, while SuggestionOrderDTO carries PosInfo as a String. Do not
			// confuse the two.
			get;
			set;
		}
	}
}
