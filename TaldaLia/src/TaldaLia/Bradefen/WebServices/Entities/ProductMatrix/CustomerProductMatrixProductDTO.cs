using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ProductMatrix
{
	/// <summary>
	/// Data transfer object for CustomerProductMatrixProduct.
	/// </summary>
	[DataContract]
	public class CustomerProductMatrixProductDTO : BaseDTO
	{
		/// <summary>
		/// Name of the customer product matrix product.
		/// </summary>
		[DataMember]
		public String Name
		{
			get;
			set;
		}

		/// <summary>
		/// Sort position of the customer product matrix product.
		/// </summary>
		[DataMember]
		public Single SortPosition
		{
			// This orders products within their category's ProductList.
			get;
			set;
		}
	}
}
