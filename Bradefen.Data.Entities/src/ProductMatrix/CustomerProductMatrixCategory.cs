/*
 * Groups customer product matrix products under a named category with a float sort position. The
 * constructor gives each new category an empty, non-null product list.
 */
using TaldaLia.Bradefen.WebServices.Entities.ProductMatrix;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.ProductMatrix
{
	public class CustomerProductMatrixCategory : BaseEntity
	{
		public CustomerProductMatrixCategory()
		{
			ProductList = new List<CustomerProductMatrixProduct>();
		}

		public virtual string Name
		{
			get;
			set;
		}

		public virtual float SortPosition
		{
			get;
			set;
		}

		public virtual IList<CustomerProductMatrixProduct> ProductList
		{
			get;
			set;
		}
	}
}
