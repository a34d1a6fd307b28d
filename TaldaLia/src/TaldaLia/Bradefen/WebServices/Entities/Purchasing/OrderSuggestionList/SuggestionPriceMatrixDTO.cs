using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Receipts.Articles;

namespace TaldaLia.Bradefen.WebServices.Entities.Purchasing.OrderSuggestionList
{
	/// <summary>
	/// Represents data transfer object for pricematrix-items which should ordered
	/// </summary>
	[DataContract]
	public class SuggestionPriceMatrixDTO : PriceMatrixItemDTO
	{
		/// <summary>
		/// Haupt-Artikelguppe-ID
		/// </summary>
		[DataMember]
		public Int32 HAI3D
		{
			// These members extend PriceMatrixItemDTO. The base class's DataMembers are serialized
			// along with them.
			get;
			set;
		}

		/// <summary>
		/// Lieferant-ID
		/// </summary>
		[DataMember]
		public Int32 DistributorI3D
		{
			get;
			set;
		}

		/// <summary>
		/// Handels-/EAN-Code
		/// </summary>
		[DataMember]
		public String EanCode
		{
			get;
			set;
		}

		/// <summary>
		/// Hersteller- bzw. Supportnummer
		/// </summary>
		[DataMember]
		public String ManufacturerCode
		{
			get;
			set;
		}

		/// <summary>
		/// Artikel-ID
		/// </summary>
		[DataMember]
		public Int32 ArticleI3D
		{
			get;
			set;
		}
	}
}
