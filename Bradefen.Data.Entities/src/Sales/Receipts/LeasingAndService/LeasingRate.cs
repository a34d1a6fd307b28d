/*
 * Stores a month count with six decimal price rates. Nothing here gives each rate index a meaning,
 * and ServiceRate has exactly the same shape.
 */
#nullable enable

  

namespace Bradefen.Data.Entities.Sales.Receipts.LeasingAndService
{
    public partial class LeasingRate: Bradefen.Data.Entities.BaseEntity
    {
        public virtual int Months{ get; set; }
        public virtual decimal PriceRate1{ get; set; }
        public virtual decimal PriceRate2{ get; set; }
        public virtual decimal PriceRate3{ get; set; }
        public virtual decimal PriceRate4{ get; set; }
        public virtual decimal PriceRate5{ get; set; }
        public virtual decimal PriceRate6{ get; set; }
    }
}
