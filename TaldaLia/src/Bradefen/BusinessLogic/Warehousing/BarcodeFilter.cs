/*
 * Criteria for barcode lookups, exchanged as a data contract. Most criteria are int lists covering
 * barcodes, states, articles, orders, delivery lists, invoices and warehouses; all start null.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Warehousing;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Warehousing
{
	[DataContract]
	public class BarcodeFilter
	{
		[DataMember]
		public string Barcode { get; set; }

		[DataMember]
		public List<int> BarcodeI3Ds { get; set; }

		/// <summary>
		/// States are raw ints here, whereas BarcodeOverviewFilter uses the BarcodeState enum.
		/// </summary>
		[DataMember]
		public List<int> States { get; set; }

		[DataMember]
		public List<int> ArticleI3Ds { get; set; }

		[DataMember]
		public List<int> OrderNumbers { get; set; }

		[DataMember]
		public List<int> OrderItemI3Ds { get; set; }

		[DataMember]
		public List<int> DeliveryListNumbers { get; set; }

		[DataMember]
		public List<int> DeliveryListItemI3Ds { get; set; }

		[DataMember]
		public List<int> InvoiceNumbers { get; set; }

		[DataMember]
		public List<int> InvoiceItemI3Ds { get; set; }

		[DataMember]
		public List<int> WarehouseI3Ds { get; set; }

		[DataMember]
		public string Description { get; set; }

		/// <summary>
		/// ForReceiptKind, ForReceiptI3D and ForReceiptItemI3D are three independent nullable
		/// values; this type does not require them to be set together.
		/// </summary>
		[DataMember]
		public BradefenObjectKindNumeric? ForReceiptKind { get; set; }

		[DataMember]
		public int? ForReceiptI3D { get; set; }

		[DataMember]
		public int? ForReceiptItemI3D { get; set; }

		[DataMember]
		public int? CustomerI3D { get; set; }

		public BarcodeFilter()
		{
		}
	}
}
