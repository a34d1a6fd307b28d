/*
 * Maps EDIInvoiceItemsToOrder rows, each tying an invoice item to an order position with an
 * applied quantity and an article kind.
 */
using Bradefen.Data.Entities.EDI;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.EDI
{
    #region

    using Interfaces.EDI;

    #endregion

    public class EDIInvoiceItemsToOrderMaps :
        ClassMap<EDIInvoiceItemsToOrder>
    {
        #region Constructors

        public EDIInvoiceItemsToOrderMaps()
        {
            Table("EDIInvoiceItemsToOrder");

            // ReSharper disable once PossibleNullReferenceException
            Id(s => s.I3D).Not.Nullable();

            // This column is the key of the parent's EDIReceiptItemsToOrder collection, and that
            // collection does not write keys, so this property must be set before saving.
            Map(s => s.EDIReceiptItemsI3D).Column("EDIInvoiceItemsI3D");
            Map(s => s.OrderPosI3D).Column("OrderPosI3D");
            Map(s => s.AppliedQuantity).Column("AppliedQuantity");
            Map(s => s.BradefenArticleKind).Column("BradefenArticleKind").CustomType<EDIBradefenArticleKind>();
        }

        #endregion
    }
}
