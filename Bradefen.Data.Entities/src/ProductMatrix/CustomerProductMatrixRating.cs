/*
 * Records one customer's rating of one matrix product, keyed by customer number and product id.
 * The rating value is nullable, so a record can exist without a rating. The constructor starts it
 * with an empty list of change-log entries.
 */
using TaldaLia.Bradefen.WebServices.Entities.ProductMatrix;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.ProductMatrix
{
	public class CustomerProductMatrixRating : BaseEntity
	{
		public CustomerProductMatrixRating()
		{
			CustomerProductMatrixRatingChangeLogs = new List<CustomerProductMatrixRatingChangeLog>();
		}

		public virtual int CustomerNumber
		{
			get;
			set;
		}

		public virtual int CustomerProductMatrixProductI3D
		{
			get;
			set;
		}

		public virtual CustomerProductMatrixRatingValue? CustomerProductMatrixRatingValue
		{
			get;
			set;
		}

		public virtual IList<CustomerProductMatrixRatingChangeLog> CustomerProductMatrixRatingChangeLogs
		{
			get;
			set;
		}
	}
}
