/*
 * Describes a customer special price: a name, an integer Base and a double Addition, a validity
 * span, a comment, a kind and two display strings.
 */
using System;

namespace Bradefen.Data.Entities.Warehousing.ArticleManagement
{
	public class ArticleSpecialPrices : BaseEntity
	{
		public string Name { get; set; }

		public int Base { get; set; }

		public double Addition { get; set; }

		public DateTime ValidFrom { get; set; }

		public DateTime ValidTo { get; set; }

		public string Comment { get; set; }

		public int CustomerI3D { get; set; }

        public string Kind { get; set; }

        public string SpecialPricesCalculationDispayFormat { get; set; }

        public string PriceDisplayString { get; set; }
    }
}
