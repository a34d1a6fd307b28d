using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ProductMatrix
{
	/// <summary>
	/// Data transfer object for CustomerProductMatrixCategory.
	/// </summary>
	[DataContract]
	public class CustomerProductMatrixCategoryDTO : BaseDTO
	{
		/// <summary>
		/// Name of the customer product matrix category.
		/// </summary>
		[DataMember]
		public String Name
		{
			get;
			set;
		}

		/// <summary>
		/// Sort position of the customer product matrix category.
		/// </summary>
		[DataMember]
		public Single SortPosition
		{
			// SortPosition is a Single, so fractional values are possible.
			get;
			set;
		}

		/// <summary>
		/// List of the customer product matrix products.
		/// </summary>
		[DataMember]
		public List<CustomerProductMatrixProductDTO> ProductList
		{
			// This list may be null after deserialization if the sender omitted it.
			get;
			set;
		}
	}
}
