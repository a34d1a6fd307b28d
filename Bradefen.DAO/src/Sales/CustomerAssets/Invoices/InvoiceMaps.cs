/*
 * Maps the Invoice entity onto the RechKopf table for NHibernate through FluentNHibernate. The
 * constructor only registers mapping rules, which NHibernate reads when it builds its
 * configuration. Plain properties become columns, and foreign key columns become entity references
 * or id values. The positions are a one-to-many collection whose key is kept by the position side.
 * The customer and the delivery, invoice-receiver and licensee references are fetched by join with
 * the invoice, while the references marked LazyLoad load only when first read.
 */
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.Administration.MasterData;
using Bradefen.Data.Entities.Administration.FileManagement;
using Bradefen.Data.Entities.Sales.CustomerAssets.Invoices;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.Invoices
{
    /// <summary>
    /// Carries no state or logic of its own; each mapping rule is registered in the constructor.
    /// </summary>
    public class InvoiceMaps : ClassMap<Invoice>
    {
        public InvoiceMaps()
        {
            Table("RechKopf");
            // The identifier has no Column call, so its column takes the property name, I3D, by
            // FluentNHibernate convention.
            Id(a => a.I3D);

            Map(a => a.State).Column("Status");
            Map(a => a.CreatedThrough).Column("ErstelltDurch");
            Map(a => a.Number).Column("Nummer");
            // Version is mapped with Map rather than Version, so NHibernate treats it as an
            // ordinary column and does no optimistic concurrency check with it.
            Map(a => a.Version);
            Map(a => a.Date).Column("Datum");
            // LazyLoad leaves Editor as a proxy until first use, so reading it after the session
            // has closed cannot load it.
            References(aa => aa.Editor).Column("BearbeiterI3D").LazyLoad();
            Map(a => a.EditorShortSign).Column("KurzZeich").Length(50);
            Map(a => a.TodoI3D);
            Map(a => a.CreatorName).Column("Ersteller").Length(50);
            Map(a => a.CreatorI3D).Column("ErstellerI3D");
            Map(a => a.CreationDate).Column("ErstelltDatum");
            Map(a => a.CreationAppVersion).Column("BradefenVersion");
            Map(a => a.ChangedFromI3D).Column("GeaendertVonI3D");
            Map(a => a.ChangedDate).Column("GeaendertDatum").Nullable();
            Map(a => a.ChangedAppVersion).Column("GeaendertVersion");
            Map(a => a.IsCashAsset).Column("Bar");
            References(aa => aa.Currency).Column("CurrencyI3D").LazyLoad();
            // With no Column call the column name is the property name; Length sets the size only
            // for string columns and generated schema.
            Map(a => a.CurrencyString).Length(10);
            Map(a => a.CurrencyFactor);
            Map(a => a.DBNetPrice).Column("Netto");
            Map(a => a.DBGrossPrice).Column("Brutto");
            Map(a => a.DBPurchasePrice).Column("SummeEK");
            Map(a => a.Discount).Column("Rabatt");
            Map(a => a.ExclusiveOfVAT).Column("MwStNichtAusweisbar");
            Map(a => a.Receiver).Column("Empfanger").Length(500);
            Map(a => a.AddressI3D).Column("AnschriftID");
            Map(a => a.ContactI3D).Column("PersonID");
            Map(a => a.Street).Column("Strasse").Length(50);
            Map(a => a.LockboxActive).Column("PostfachAktiv");
            Map(a => a.Lockbox).Column("Postfach").Length(50);
            Map(a => a.Zip).Column("Plz").Length(50);
            Map(a => a.City).Column("Ort").Length(50);
            Map(a => a.Phone).Column("Tel").Length(30);
            Map(a => a.Fax).Length(30);
            Map(a => a.EMail).Column("Mail").Length(255);
            Map(a => a.ContactName).Column("Ansprech").Length(60);
            References(aa => aa.Country).Column("LandI3D").LazyLoad();
            References(aa => aa.AssetCondition).Column("ZahlkondID").LazyLoad();
            Map(aa => aa.AssetConditionText).Column("ZahlKond").Length(255);
            References(aa => aa.DeliveryCondition).Column("LieferbedID").LazyLoad();
            Map(aa => aa.DeliveryConditionText).Column("LieferbedingungsText").Length(255);
            // Length(8000) lets generated schema give Info a column of up to 8000 characters.
            Map(aa => aa.Info).Length(8000);
            Map(aa => aa.ShowInfo).Column("InfoAnzeigen");

            // Inverse makes each position responsible for writing RechKopfI3D, so a position needs
            // its own link back to the invoice or the key stays unset. AllDeleteOrphan cascades
            // saves and deletes to the positions and deletes a position once it is removed from
            // the collection.
            HasMany(a => a.Positions)
                .KeyColumn("RechKopfI3D")
                .Inverse()
                .LazyLoad()
                .Cascade.AllDeleteOrphan();

            // Nullable allows an invoice with no document directory.
            References(aa => aa.Directory).Column("DocDirI3D").Nullable().LazyLoad();

            Map(aa => aa.LockedByUser).Column("Lockuser").Nullable().Length(50);

            Map(m => m.EdiExported).Column("EDIExport").Nullable();
            Map(m => m.EdiExportByEmployeeI3D).Column("EDIExportVonI3D").Nullable();
            Map(m => m.EdiExportDate).Column("EDIExportAm").Nullable();

            // The four adviser columns are mapped as raw ids, not references, so no employee
            // entity is loaded for them.
            Map(aa => aa.Adviser1I3D).Column("InnendienstID");
            Map(aa => aa.Adviser2I3D).Column("AussendienstID");
            Map(aa => aa.Adviser3I3D).Column("TechnikerID");
            Map(aa => aa.Adviser4I3D).Column("Techniker2ID");
            // Not.LazyLoad with Fetch.Join pulls the customer into the same SQL query as the
            // invoice, so Customer is always loaded together with the invoice.
            References(aa => aa.Customer)
                .Column("KundenID")
                .Not
                .LazyLoad()
                .Fetch
                .Join();
            Map(aa => aa.BranchI3D).Column("FilialI3D");
            Map(aa => aa.BranchFrom).Column("FilialgeberI3D");

            Map(aa => aa.IgnoreDiscount).Column("IgnoreRabatt");
            Map(aa => aa.CostObjectI3D).Column("KostentraegerI3D");
            Map(aa => aa.CostCenterI3D).Column("KostenstellenI3D");

            Map(aa => aa.DBNetPriceOriginal).Column("NettoOriginal");
            Map(aa => aa.DBGrossPriceOriginal).Column("BruttoOriginal");
            Map(aa => aa.DBPurchasePriceOriginal).Column("SummeEKOriginal");

            Map(aa => aa.PreparationDate).Column("Bereitstellung").Nullable();
            Map(aa => aa.OrderNumber).Column("BestNr").Length(50);
            Map(aa => aa.ProjectNumber).Column("ProjNr").Length(50);
            Map(aa => aa.ControllingText).Column("Zusatztext").Length(50);

            Map(aa => aa.DirectDelivery).Column("Direktlieferung");
            Map(aa => aa.DeliveryDate).Column("Lieferdatum").Nullable();
            Map(aa => aa.PartialDelivery).Column("Teillieferung");
            Map(aa => aa.EscalationDate).Column("LiefEskDatum").Nullable();

            Map(aa => aa.DeliveryCustomerExt).Column("LiefKundFremd");
            // NotFound.Ignore makes the property null instead of throwing when LiefKundI3D points
            // to a missing row. Cascade.None means saving the invoice never saves or deletes the
            // delivery customer. The same three rules apply to the delivery address and contact
            // below.
            References(f => f.DeliveryCustomer).Column("LiefKundI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References(f => f.DeliveryAddress).Column("LiefKundAnschriftI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References(f => f.DeliveryContact).Column("LiefKundPersonI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            Map(aa => aa.DeliveryReceiver).Column("LiefKundEmpfaenger").Length(500);
            Map(aa => aa.DeliveryInfo).Column("LiefKundInfo").Length(500);

            // HasCustomInvoiceReceiver and the invoice-receiver references below follow the same
            // rules as the delivery block: join fetch, null on missing row, no cascade.
            Map(aa => aa.HasCustomInvoiceReceiver).Column("RechKundFremd");
            References(f => f.InvoiceCustomer).Column("RechKundI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References(f => f.InvoiceAddress).Column("RechKundAnschriftI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References(f => f.InvoiceContact).Column("RechKundPersonI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            Map(aa => aa.InvoiceReceiver).Column("RechKundEmpfaenger").Length(500);
            Map(aa => aa.InvoiceInfo).Column("RechKundInfo").Length(500);

            // The licensee references share the join, null-on-missing-row and no-cascade rules of
            // the delivery and invoice-receiver blocks.
            References(f => f.LicenseeCustomer).Column("LizenznehmerKundI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References(f => f.LicenseeAddress).Column("LizenznehmerKundAnschriftI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References(f => f.LicenseeContact).Column("LizenznehmerKundPersonI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            Map(aa => aa.LicenseeReceiver).Column("LizenznehmerKundEmpfaenger").Length(500);
            Map(aa => aa.LicenseeInfo).Column("LizenznehmerKundInfo").Length(500);

            Map(a => a.DueAt).Column("FaelligAm").Nullable();
            Map(a => a.FACollectiveAccount).Column("FIBUSammelkonto").Length(24);
            // Length on the ESR members takes effect only if they are string properties.
            Map(a => a.ESRAmount).Column("ESRBetrag").Length(20);
            Map(a => a.ESRCodeLineAmount).Column("ESRKodierzeileBetrag").Length(30);
            Map(a => a.ESRReferenceLine).Column("ESRReferenznummer").Length(40);

            Map(a => a.Paid).Column("Bezahlt");
        }
    }
}
