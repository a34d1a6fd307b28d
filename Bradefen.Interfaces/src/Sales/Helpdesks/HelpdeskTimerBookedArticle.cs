/*
 * Data contract describing an article booked through a helpdesk timer: the article with code,
 * description and unit, the receipt item it lands on, the quantities involved, optional barcodes
 * and a status. Timer, helpdesk and receipt are linked by integer identifiers, with ReceiptKind
 * given beside ReceiptI3D and ReceiptNumber.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.Helpdesks
{
	[DataContract]
	public class HelpdeskTimerBookedArticle
	{
		[DataMember]
		public int ArticleI3D
		{
			get;
			set;
		}

		[DataMember]
		public string ArticleCode
		{
			get;
			set;
		}

		[DataMember]
		public string ArticleDescription
		{
			get;
			set;
		}

		[DataMember]
		public bool NeedsBarcodes
		{
			get;
			set;
		}

		[DataMember]
		public bool IsArticleTextEditable
		{
			get;
			set;
		}

		[DataMember]
		public string ReceiptItemText
		{
			get;
			set;
		}

		[DataMember]
		public Receipts.ReceiptItemBarcode[] Barcodes
		{
			get;
			set;
		}

		[DataMember]
		public decimal Quantity
		{
			get;
			set;
		}

		[DataMember]
		public decimal QuantityProcessed
		{
			get;
			set;
		}

		[DataMember]
		public int ReceiptI3D
		{
			get;
			set;
		}

		[DataMember]
		public int ReceiptItemI3D
		{
			get;
			set;
		}

		[DataMember]
		public int ReceiptNumber
		{
			get;
			set;
		}

		[DataMember]
		public BradefenObjectKindNumeric ReceiptKind
		{
			get;
			set;
		}

		[DataMember]
		public int TimerI3D
		{
			get;
			set;
		}

		[DataMember]
		public int HelpdeskI3D
		{
			get;
			set;
		}

		[DataMember]
		public HelpdeskTimerBookedArticleStatus Status
		{
			get;
			set;
		}

		/// <summary>
		/// Nullable, unlike the other identifiers here, so an article may arrive without a unit.
		/// </summary>
		[DataMember]
		public int? ArticleUnitI3D
		{
			get;
			set;
		}
	}
}
