using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Purchasing.OrderSuggestionList
{
	/// <summary>
	/// Represents data transfer object for articles which should be ordered
	/// </summary>
	[DataContract]
	public class SuggestionLastArticleUseDTO : BaseDTO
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
		/// Lieferant
		/// </summary>
		[DataMember]
		public String Distributor
		{
			get;
			set;
		}

		/// <summary>
		/// Preis
		/// </summary>
		[DataMember]
		public Decimal Price
		{
			// This is a single past purchase of the article, identified by ArticleI3D and
			// Distributor.
			get;
			set;
		}

		/// <summary>
		/// Artn
		/// </summary>
		[DataMember]
		public Decimal Quantity
		{
			get;
			set;
		}

		/// <summary>
		/// Berechnungsdatum
		/// </summary>
		[DataMember]
		public DateTime? CalcDate
		{
			// This is nullable. Null means no calculation date is known.
			get;
			set;
		}
	}
}
