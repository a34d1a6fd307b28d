using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Purchasing.PurchaseSettings
{
	/// <summary>
	/// Data transfer object for purchase settings
	/// </summary>
	[DataContract]
	public class PurchaseSettingsDTO
	{
		/// <summary>
		/// Nur Artikel anzeigen bei denen der Bestand kleiner als der Mindestbestand ist
		/// </summary>
		[DataMember]
		public Boolean BVLIsShowItemsWithMinStockShortageActive
		{
			// The BVL-prefixed flags all configure the order suggestion list. The OSL flags
			// configure a separate list.
			get;
			set;
		}

		/// <summary>
		/// Auftragsbezogene anzeigen. die noch nicht in einer Einkaufsbestellung sind
		/// </summary>
		[DataMember]
		public Boolean BVLShowInOrderOnesThatWereNot
		{
			get;
			set;
		}

		/// <summary>
		/// Lagerartikel die bemängelt sind, bei denen Verfügbare Bestand kleiner Mindestbestellung ist
		/// </summary>
		[DataMember]
		public Boolean BVLShowStockItemsOrdered
		{
			get;
			set;
		}

		/// <summary>
		/// Nach Mindestbestellung sortieren
		/// </summary>
		[DataMember]
		public Boolean BVLOrderByMinimumStock
		{
			get;
			set;
		}

		/// <summary>
		/// Artikel immer sortieren
		/// </summary>
		[DataMember]
		public Boolean BVLAlwaysSortItems
		{
			get;
			set;
		}

		/// <summary>
		/// Warenausgangs- und Warenrücknahmepositionen anzeigen
		/// </summary>
		[DataMember]
		public Boolean OSLShowReceiptOnDemandPositions
		{
			get;
			set;
		}

		/// <summary>
		/// Leistungspositionen anzeigen
		/// </summary>
		[DataMember]
		public Boolean OSLShowReceiptOnEffortPositions
		{
			get;
			set;
		}

		/// <summary>
		/// Lieferantenpreis immer in Bestellung übernehemn (Button änderbar)
		/// </summary>
		[DataMember]
		public Boolean BVLAutomaticallyTransferSupplierPriceToOrderItem
		{
			get;
			set;
		}

		/// <summary>
		/// liefertage sollen von Lieferanten nicht abgefragt werden ( für toner problem )
		/// </summary>
		[DataMember]
		public Boolean BVLDoNotQueryWhenCreatingOrder
		{
			get;
			set;
		}

		/// <summary>
		/// Ist Bestand unter Mindestbestand, wird vorrätiges Menge vorgeschlagen und "Vorschlag angenommen" = True
		/// </summary>
		[DataMember]
		public Boolean BVLAcceptSuggested
		{
			// This only takes effect when stock is below the minimum stock.
			get;
			set;
		}

		/// <summary>
		/// Bestellvorschlagsliste automatisch aktualisieren
		/// </summary>
		[DataMember]
		public Boolean BVLAutomatischAktualisieren
		{
			// This setting is named in German, unlike its neighbours. The name is part of the data
			// contract, so renaming it breaks existing clients.
			get;
			set;
		}
	}
}
