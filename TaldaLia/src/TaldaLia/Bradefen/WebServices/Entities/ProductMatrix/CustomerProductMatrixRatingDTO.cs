using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ProductMatrix
{
	/// <summary>
	/// Data transfer object for CustomerProductMatrixRating.
	/// </summary>
	[DataContract]
	public class CustomerProductMatrixRatingDTO : BaseDTO
	{
		/// <summary>
		/// Customer Number of the customer.
		/// </summary>
		[DataMember]
		public Int32 CustomerNumber
		{
			get;
			set;
		}

		/// <summary>
		/// I3D of the customer product matrix product.
		/// </summary>
		[DataMember]
		public Int32 CustomerProductMatrixProductI3D
		{
			get;
			set;
		}

		/// <summary>
		/// Current value of the rating.
		/// </summary>
		[DataMember]
		public CustomerProductMatrixRatingValue? CustomerProductMatrixRatingValue
		{
			// This is nullable. Null means the customer has no rating for this product.
			get;
			set;
		}

		/// <summary>
		/// History of all value changes.
		/// </summary>
		[DataMember]
		public List<CustomerProductMatrixRatingChangeLogDTO> CustomerProductMatrixRatingChangeLogs
		{
			// This list may be null after deserialization. Callers should handle a missing
			// history.
			get;
			set;
		}
	}
}
