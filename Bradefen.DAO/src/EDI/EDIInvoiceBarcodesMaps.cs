/*
 * Maps barcodes, each tied to an EDI invoice item, to their table.
 */
using Bradefen.Data.Entities.EDI;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.EDI
{
    public class EDIInvoiceBarcodesMaps : ClassMap<EDIInvoiceBarcodes>
    {
        public EDIInvoiceBarcodesMaps()
        {
            Table("EDIInvoiceBarcodes");

            Id(s => s.I3D).Not.Nullable();

            // Barcode is required and is limited to 100 characters.
            Map(s => s.Barcode).Column("Barcode").Length(100).Not.Nullable();
            Map(s => s.EDIInvoiceItemsI3D).Column("EDIInvoiceItemsI3D");
        }
    }
}
