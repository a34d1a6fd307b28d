using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Purchasing.OrderSuggestionList
{
	/// <summary>
	/// Represents data transfer object for the supplier data of an article
	/// </summary>
	[DataContract]
	public class DistriToArticleDTO : BaseDTO
	{
		/// <summary>
		/// Artikel key
		/// </summary>
		[DataMember]
		public Int32 ArticleI3D
		{
			get;
			set;
		}

		/// <summary>
		/// Supplier key
		/// </summary>
		[DataMember]
		public Int32 DistributorI3D
		{
			get;
			set;
		}

		/// <summary>
		/// Supplier (net) price of article
		/// </summary>
		[DataMember]
		public Decimal DistriPurchasePrice
		{
			// This is the supplier's net price for the article identified by ArticleI3D and
			// DistributorI3D together.
			get;
			set;
		}

		/// <summary>
		/// Quantity available at the supplier
		/// </summary>
		[DataMember]
		public Decimal AvailableQuantity
		{
			get;
			set;
		}

		/// <summary>
		/// Supplier is A Supplier
		/// </summary>
		[DataMember]
		public Int32 IsADistri
		{
			// These classification fields are Int32, not Boolean. Callers compare them with
			// numeric values.
			get;
			set;
		}

		/// <summary>
		/// Supplier is B Supplier
		/// </summary>
		[DataMember]
		public Int32 IsBDistri
		{
			get;
			set;
		}

		/// <summary>
		/// Supplier is C Supplier
		/// </summary>
		[DataMember]
		public Int32 IsCDistri
		{
			get;
			set;
		}
	}
}
