/*
 * Maps EDIInvoiceItems, one line of an EDI invoice, to the EDIInvoiceItems table and gives each
 * line two child collections: its links to order positions and its barcodes. Both child tables use
 * EDIInvoiceItemsI3D as their foreign key column.
 */
#region

using Bradefen.Data.Entities.EDI;
using FluentNHibernate.Mapping;

#endregion

namespace Bradefen.DAO.Mappings.EDI
{
    #region

    using UserTypes;

    #endregion

    public class EDIInvoiceItemsMaps :
        ClassMap<EDIInvoiceItems>
    {
        #region Constructors

        public EDIInvoiceItemsMaps()
        {
            Table("EDIInvoiceItems");

            // ReSharper disable once PossibleNullReferenceException
            Id(s => s.I3D).Not.Nullable();

            // The header link is a plain required key column, not a reference; the property keeps
            // the Receipt name while the column uses Invoice.
            Map(s => s.EDIReceiptHeadI3D).Column("EDIInvoiceHeadI3D").Not.Nullable();

            Map(s => s.LineID).Column("LineID");

            Map(s => s.SupplierArticleCode).Column("SupplierArticleCode");
            Map(s => s.EANCode).Column("EANCode");
            Map(s => s.ManufacturerArticleCode).Column("ManufacturerArticleCode");

            Map(s => s.Quantity).Column("Quantity");
            Map(s => s.Price).Column("Price");
            Map(s => s.DeliveryDateStart).Column("DeliveryDateStart");
            Map(s => s.DeliveryDateEnd).Column("DeliveryDateEnd");
            Map(s => s.Description).Column("Description").TruncatedLength(100);
            Map(s => s.Comment).Column("Comment").TruncatedLength(200);
            Map(s => s.VAT).Column("VAT");
            Map(s => s.IsAdditionalArticle).Column("AdditionalArticle");

            Map(s => s.DeliveryNumber).Column("DeliveryNumber");

            // Not.KeyUpdate stops NHibernate from setting EDIInvoiceItemsI3D on child rows when
            // the collection is saved, so each child must already carry the item key, as
            // EDIInvoiceItemsToOrder does through EDIReceiptItemsI3D.
            HasMany<EDIInvoiceItemsToOrder>(reference => reference.EDIReceiptItemsToOrder).KeyColumn("EDIInvoiceItemsI3D")
                .Not.KeyUpdate();

            HasMany<EDIInvoiceBarcodes>(reference => reference.Barcodes).KeyColumn("EDIInvoiceItemsI3D")
                .Not.KeyUpdate();
        }

        #endregion
    }
}
