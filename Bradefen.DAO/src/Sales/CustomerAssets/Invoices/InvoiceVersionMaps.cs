/*
 * Maps the InvoiceVersion entity onto the RechKopfVersions table with FluentNHibernate and pairs
 * each English property with its German-named column. Scalar fields are plain column maps, with
 * string lengths fixed where given. Lookups such as editor, currency, country and the payment and
 * delivery conditions are lazy many-to-one references. The customer and the delivery, invoice and
 * licensee parties are fetched by joins instead. Positions hang off the version as an inverse,
 * cascading collection keyed by RechKopfI3D.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.Invoices;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.Invoices;

public class InvoiceVersionMaps : ClassMap<InvoiceVersion>
{
    public InvoiceVersionMaps()
    {
        Table("RechKopfVersions");

        Id(a => a.I3D);
        Map(map => map.OriginalI3D).Column("OriginalI3d");
        Map(aa => aa.State).Column("Status");
        Map(aa => aa.CreatedThrough).Column("ErstelltDurch");
        Map(aa => aa.Number).Column("Nummer");
        // A Map without Column uses the property name as the column name, so this reads and writes
        // a column called Version.
        Map(aa => aa.Version);
        Map(aa => aa.Date).Column("Datum");

        // LazyLoad leaves Editor as a proxy until first access, so touching it after the session
        // is closed raises a lazy-initialization error.
        References(aa => aa.Editor).Column("BearbeiterI3D").LazyLoad();
        // Length(50) sets the column size used by schema export and for string parameters; the
        // other Length calls work the same way.
        Map(aa => aa.EditorShortSign).Column("KurzZeich").Length(50);
        Map(aa => aa.TodoI3D);
        Map(aa => aa.CreatorName).Column("Ersteller").Length(50);
        Map(aa => aa.CreatorI3D).Column("ErstellerI3D");
        Map(aa => aa.CreationDate).Column("ErstelltDatum");
        Map(aa => aa.CreationAppVersion).Column("BradefenVersion");
        Map(aa => aa.ChangedFromI3D).Column("GeaendertVonI3D");
        Map(aa => aa.ChangedDate).Column("GeaendertDatum");
        Map(aa => aa.ChangedAppVersion).Column("GeaendertVersion");
        Map(aa => aa.IsCashAsset).Column("Bar");

        // Currency is a lazy reference, while CurrencyString and CurrencyFactor are separate plain
        // columns; this mapping does nothing to keep them consistent with it.
        References(aa => aa.Currency).Column("CurrencyI3D").LazyLoad();
        Map(aa => aa.CurrencyString).Length(10);
        Map(aa => aa.CurrencyFactor);
        // The DB-prefixed sums map the stored net, gross and purchase totals; the Original columns
        // further down hold a second set of the same three sums.
        Map(aa => aa.DBNetPrice).Column("Netto");
        Map(aa => aa.DBGrossPrice).Column("Brutto");
        Map(aa => aa.DBPurchasePrice).Column("SummeEK");
        Map(aa => aa.Discount).Column("Rabatt");
        Map(aa => aa.ExclusiveOfVAT).Column("MwStNichtAusweisbar");

        Map(aa => aa.Receiver).Column("Empfanger").Length(500);
        Map(aa => aa.AddressI3D).Column("AnschriftID");
        Map(aa => aa.ContactI3D).Column("PersonID");
        Map(aa => aa.Street).Column("Strasse").Length(50);
        Map(aa => aa.LockboxActive).Column("PostfachAktiv");
        Map(aa => aa.Lockbox).Column("Postfach").Length(50);
        Map(aa => aa.Zip).Column("Plz").Length(50);
        Map(aa => aa.City).Column("Ort").Length(50);
        Map(aa => aa.Phone).Column("Tel").Length(30);
        Map(aa => aa.Fax).Length(30);
        Map(aa => aa.EMail).Column("Mail").Length(255);
        Map(aa => aa.ContactName).Column("Ansprech").Length(60);
        References(aa => aa.Country).Column("LandI3D").LazyLoad();

        References(aa => aa.AssetCondition).Column("ZahlkondID").LazyLoad();
        Map(aa => aa.AssetConditionText).Column("ZahlKond").Length(255);
        References(aa => aa.DeliveryCondition).Column("LieferbedID").LazyLoad();
        Map(aa => aa.DeliveryConditionText).Column("LieferbedingungsText").Length(255);
        Map(aa => aa.Info).Length(8000);
        Map(aa => aa.ShowInfo).Column("InfoAnzeigen");
        // Because the collection is inverse, RechKopfI3D is written from each position's own side,
        // so adding to Positions alone does not set the key. AllDeleteOrphan saves and deletes
        // positions together with the version. It also deletes any position that is removed from
        // the collection.
        HasMany(a => a.Positions).KeyColumn("RechKopfI3D").Cascade.AllDeleteOrphan().Inverse().LazyLoad();
        References(aa => aa.Directory).Column("DocDirI3D").Nullable().LazyLoad();
        Map(m => m.EdiExported).Column("EDIExport").Nullable();
        Map(m => m.EdiExportByEmployeeI3D).Column("EDIExportVonI3D").Nullable();
        Map(m => m.EdiExportDate).Column("EDIExportAm").Nullable();
        Map(aa => aa.LockedByUser).Column("Lockuser").Nullable().Length(50);
        Map(aa => aa.Adviser1I3D).Column("InnendienstID");
        Map(aa => aa.Adviser2I3D).Column("AussendienstID");
        Map(aa => aa.Adviser3I3D).Column("TechnikerID");
        Map(aa => aa.Adviser4I3D).Column("Techniker2ID");
        // Customer is never proxied: Fetch.Join with Not.LazyLoad pulls the KundenID row in
        // through an outer join whenever a version is loaded.
        References(aa => aa.Customer).Column("KundenID").Fetch.Join().Not.LazyLoad();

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
        // NotFound.Ignore turns a key that points at no row into null instead of an error.
        // Cascade.None means saving the version never saves the delivery customer. The invoice and
        // licensee parties below follow the same pattern.
        References(f => f.DeliveryCustomer).Column("LiefKundI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
        References(f => f.DeliveryAddress).Column("LiefKundAnschriftI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
        References(f => f.DeliveryContact).Column("LiefKundPersonI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
        Map(aa => aa.DeliveryReceiver).Column("LiefKundEmpfaenger").Length(500);
        Map(aa => aa.DeliveryInfo).Column("LiefKundInfo").Length(500);

        // This flag is a plain column next to the invoice party references; the mapping does not
        // tie the two together.
        Map(aa => aa.HasCustomInvoiceReceiver).Column("RechKundFremd");
        References(f => f.InvoiceCustomer).Column("RechKundI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
        References(f => f.InvoiceAddress).Column("RechKundAnschriftI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
        References(f => f.InvoiceContact).Column("RechKundPersonI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
        Map(aa => aa.InvoiceReceiver).Column("RechKundEmpfaenger").Length(500);
        Map(aa => aa.InvoiceInfo).Column("RechKundInfo").Length(500);

        References(f => f.LicenseeCustomer).Column("LizenznehmerKundI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
        References(f => f.LicenseeAddress).Column("LizenznehmerKundAnschriftI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
        References(f => f.LicenseeContact).Column("LizenznehmerKundPersonI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
        Map(aa => aa.LicenseeReceiver).Column("LizenznehmerKundEmpfaenger").Length(500);
        Map(aa => aa.LicenseeInfo).Column("LizenznehmerKundInfo").Length(500);
        // DueAt may be null in the database, so a version without a due date still loads.
        Map(a => a.DueAt).Column("FaelligAm").Nullable();
        Map(a => a.FACollectiveAccount).Column("FIBUSammelkonto").Length(24);
        Map(a => a.ESRAmount).Column("ESRBetrag").Length(20);
        Map(a => a.ESRCodeLineAmount).Column("ESRKodierzeileBetrag").Length(30);
        Map(a => a.ESRReferenceLine).Column("ESRReferenznummer").Length(40);
        // Paid has no Nullable or Length setting, so NHibernate's defaults for the property type
        // apply.
        Map(a => a.Paid).Column("Bezahlt");
    }
}
