/*
 * History row for one article: the asset head as text, its date, and quantity, price and discount,
 * all stored as double.
 */
using System;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Shared;

public class ArticleHistory : BaseEntity
{
        public virtual int ArticleI3D { get; set; }
        public virtual string AssetHead { get; set; }
        public virtual DateTime AssetDate { get; set; }
        public virtual double Quantity { get; set; }
        public virtual double DBPrice { get; set; }
        public virtual double Discount { get; set; }
}
