/*
 * Entity linking an article to a customer, with a demand, a settlement type, a multiplier and a
 * price.
 */
using Bradefen.Data.Entities.Sales.Support;

namespace Bradefen.Data.Entities.CustomerArea
{
    public class CustomerSpecialArticle : BaseEntity
    {
        #region Properties

        /// <summary>
        /// Nullable, so a row may carry no customer.
        /// </summary>
        public virtual int? CustomerI3D { get; set; }

        public virtual int ArticleI3D { get; set; }

        public virtual Demand Demand { get; set; }

        public virtual Sales.Support.HelpdeskTimerArea.SettlementType SettlementType { get; set; }

        public virtual int Multiplier { get; set; }

        public virtual double Price { get; set; }
        #endregion
    }
}
