/*
 * A named matrix product with a float sort position, held in a category's ProductList.
 */
using TaldaLia.Bradefen.WebServices.Entities.ProductMatrix;

namespace Bradefen.Data.Entities.ProductMatrix
{
	public class CustomerProductMatrixProduct : BaseEntity
	{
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
	}
}
