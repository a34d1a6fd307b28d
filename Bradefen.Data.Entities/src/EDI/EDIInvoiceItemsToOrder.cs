/*
 * Links one received EDI invoice line, by its key, to an order position, with the quantity applied
 * to that position and the article kind.
 */
using Bradefen.Interfaces.EDI;

namespace Bradefen.Data.Entities.EDI
{
    public class EDIInvoiceItemsToOrder : BaseEntity, IEDIReceiptItemsToOrder
    {
        #region "   Fields  "

        public virtual int EDIReceiptItemsI3D { get; set; }
        public virtual int OrderPosI3D { get; set; }
        public virtual decimal AppliedQuantity { get; set; }
        public virtual EDIBradefenArticleKind BradefenArticleKind { get; set; }

        #endregion
    }
}
