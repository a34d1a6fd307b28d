/*
 * Links one order-response line (EDIReceiptItemsI3D) to one order position (OrderPosI3D), with the
 * quantity applied there and an article kind.
 */
using Bradefen.Interfaces.EDI;

namespace Bradefen.Data.Entities.EDI
{
   public class EDIOrderResponseItemsToOrder : BaseEntity, IEDIReceiptItemsToOrder
    {
        public virtual int EDIReceiptItemsI3D { get; set; }
        public virtual int OrderPosI3D { get; set; }
        public virtual decimal AppliedQuantity { get; set; }
        public virtual EDIBradefenArticleKind BradefenArticleKind { get; set; }

        public EDIOrderResponseItemsToOrder()
        {
        }
    }
}
