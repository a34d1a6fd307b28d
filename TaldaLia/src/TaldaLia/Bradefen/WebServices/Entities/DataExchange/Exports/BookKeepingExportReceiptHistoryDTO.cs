/*
 * Describes one past export of a receipt for a history listing as a plain data contract with no
 * logic. It holds the receipt's number, date and kind, when and by whom it was exported, and its
 * net and gross totals.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
	/// <summary>
	/// This Data Transfer Object represents an object of type 'BookKeepingExportReceiptHistory'.
	/// </summary>
	[DataContractAttribute(Name="BookKeepingExportReceiptHistory")]
	public class BookKeepingExportReceiptHistoryDTO 
	{	
		[DataMember(Name="ReceiptNumber", Order=1)]
		public System.Int32 ReceiptNumber
		{
			get;
			set;
		}
		
		[DataMember(Name="ReceiptDate", Order=2)]
		public System.DateTime ReceiptDate
		{
			get;
			set;
		}
		
		[DataMember(Name="ExportDate", Order=3)]
		public System.DateTime ExportDate
		{
			get;
			set;
		}
		
		[DataMember(Name="ExportEmployee", Order=4)]
		public System.String ExportEmployee
		{
			get;
			set;
		}
		
		/// <summary>
		/// Prices are decimal here, unlike the double prices of the booking position DTO.
		/// </summary>
		[DataMember(Name="NetPrice", Order=5)]
		public System.Decimal NetPrice
		{
			get;
			set;
		}
		
		[DataMember(Name="GrossPrice", Order=6)]
		public System.Decimal GrossPrice
		{
			get;
			set;
		}
		
		[DataMember(Name="ReceiptKind", Order=7)]
		public System.String ReceiptKind
		{
			get;
			set;
		}

		#region Constructor

		public BookKeepingExportReceiptHistoryDTO()
		{
		}

		#endregion
	}
}
