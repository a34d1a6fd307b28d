/*
 * Maps the EDIInvoiceHead entity onto the EDIInvoiceHead table with FluentNHibernate, so
 * NHibernate can load and save invoice header rows; all of the mapping is set up in the
 * constructor. Each property is bound to a column by explicit name, so renaming either side needs
 * a matching change here. Item rows in EDIInvoiceItems point back to a header only through the
 * plain EDIInvoiceHeadI3D column mapped in EDIInvoiceItemsMaps, not through a collection on this
 * class.
 */
#region

using Bradefen.Data.Entities.EDI;
using FluentNHibernate.Mapping;

#endregion

namespace Bradefen.DAO.Mappings.EDI
{
    #region

    using Interfaces.EDI;
    using UserTypes;

    #endregion

    public class EDIInvoiceHeadMaps :
        ClassMap<EDIInvoiceHead>
    {
        #region Constructors

        public EDIInvoiceHeadMaps()
        {
            Table("EDIInvoiceHead");

            // ReSharper disable once PossibleNullReferenceException
            Id(s => s.I3D).Not.Nullable();

            // Apart from the Id, these three are the only columns marked Not.Nullable, so a header
            // cannot be saved without a supplier key and both file names.
            Map(s => s.SupplierI3D).Column("SupplierI3D").Not.Nullable();
            Map(s => s.OrigFileName).Column("OrigFileName")
                .Not.Nullable().TruncatedLength(100);
            Map(s => s.SupplierFileName).Column("SupplierFileName")
                .Not.Nullable().TruncatedLength(100);

            Map(s => s.SourceOrderNumber).Column("SourceOrderNumber");
            Map(s => s.SourceOrderDate).Column("SourceOrderDate");
            // The entity calls these receipt fields, but they are stored in the SupplierInvoice
            // columns, so the property and column names differ on purpose here.
            Map(s => s.SupplierReceiptNumber).Column("SupplierInvoiceNumber");
            Map(s => s.SupplierReceiptDate).Column("SupplierInvoiceDate");
            Map(s => s.DeliveryDateStart).Column("DeliveryDateStart");
            Map(s => s.DeliveryDateEnd).Column("DeliveryDateEnd");

            Map(s => s.BradefenOrderNumber).Column("BradefenOrderNumber");
            Map(s => s.BradefenOrderI3D).Column("BradefenOrderI3D");

            // BuyerPartyID gets a TruncatedLength of 100, twice the 50 used for DeliveryPartyID
            // and for the name, street, city and country fields; BuyerZip and DeliveryZip get no
            // limit at all.
            Map(s => s.BuyerPartyID).Column("BuyerPartyID")
                .TruncatedLength(100);
            Map(s => s.BuyerName).Column("BuyerName").TruncatedLength(50);
            Map(s => s.BuyerName2).Column("BuyerName2").TruncatedLength(50);
            Map(s => s.BuyerName3).Column("BuyerName3").TruncatedLength(50);
            Map(s => s.BuyerZip).Column("BuyerZip");
            Map(s => s.BuyerStreet).Column("BuyerStreet").TruncatedLength(50);
            Map(s => s.BuyerCity).Column("BuyerCity").TruncatedLength(50);
            Map(s => s.BuyerCountry).Column("BuyerCountry").TruncatedLength(50);

            Map(s => s.DeliveryPartyID).Column("DeliveryPartyID")
                .TruncatedLength(50);
            Map(s => s.DeliveryName).Column("DeliveryName").TruncatedLength(50);
            Map(s => s.DeliveryName2).Column("DeliveryName2").TruncatedLength(50);
            Map(s => s.DeliveryName3).Column("DeliveryName3").TruncatedLength(50);
            Map(s => s.DeliveryZip).Column("DeliveryZip");
            Map(s => s.DeliveryStreet).Column("DeliveryStreet").TruncatedLength(50);
            Map(s => s.DeliveryCity).Column("DeliveryCity").TruncatedLength(50);
            Map(s => s.DeliveryCountry).Column("DeliveryCountry").TruncatedLength(50);

            Map(s => s.NeedsUserValidation).Column("NeedsUserValidation");

            Map(s => s.SupplierNetto).Column("SupplierNetto");
            Map(s => s.SupplierBrutto).Column("SupplierBrutto");
            Map(s => s.Currency).Column("Currency");

            Map(s => s.Multidistributor).Column("Multidistributor").CustomType<EDIMultidistributors>();
            // ReadOnly stops NHibernate from writing this column on insert or update, so its value
            // comes from the database and is only read back.
            Map(s => s.CreatedDate).Column("CreatedDate").ReadOnly();
            Map(s => s.Comment).Column("Comment");

            Map(s => s.HeadState).Column("State").CustomType<EDIHeadState>();

            Map(s => s.BradefenDeliveryListI3D).Column("BradefenDeliveryListI3D");
            Map(s => s.DeliveryNumber).Column("DeliveryNumber");
            Map(s => s.IsDeliveryAccept).Column("IsDeliveryAccept");
            Map(s => s.EDIConfigurationI3D).Column("EDIConfigurationI3D");
        }

        #endregion
    }
}
