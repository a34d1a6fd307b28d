/*
 * Data contract holding five web receipt permission flags; the same five names also appear on
 * ReceiptPdfDocumentDTO.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.Employees
{
	[DataContract]
	public class EmployeeSettingsWebReceiptDTO
	{
		#region Fields

		/// <summary>
		/// Each flag stays false when the sender omits it.
		/// </summary>
		[DataMember]
		public bool AllowChangeQuantity { get; set; }

		[DataMember]
		public bool AllowChangeReceiptItemArticlePositionKind { get; set; }

		[DataMember]
		public bool AllowAcceptReceipt { get; set; }

		[DataMember]
		public bool ShareDocument { get; set; }

		[DataMember]
		public bool AllowAcceptReceiptWithoutSignature { get; set; }
		#endregion
	}
}
