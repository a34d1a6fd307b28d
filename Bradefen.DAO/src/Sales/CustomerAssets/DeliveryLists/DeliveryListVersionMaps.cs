/*
 * Maps the DeliveryListVersion entity to the LiefKopfVersions table for NHibernate through
 * FluentNHibernate, which runs the constructor once while building its configuration and uses the
 * result for every load, save and query of that entity. Scalar properties become columns, and
 * entity-typed properties become many-to-one links through a foreign-key column. The positions
 * become a one-to-many collection. Lazy references load only when first accessed. The delivery,
 * invoice and licensee parties are joined into the same select, and missing rows for them are
 * tolerated.
 */
using Bradefen.Data.Entities.Administration.MasterData;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.Sales.CustomerAssets.DeliveryLists;
using FluentNHibernate.Mapping;
using NHibernate.Type;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.DeliveryLists;

/// <summary>
/// The generic argument binds this map to DeliveryListVersion; NHibernate allows only one class map
/// per entity type.
/// </summary>
public class DeliveryListVersionMaps : ClassMap<DeliveryListVersion>
{
    /// <summary>
    /// Every mapping call runs in the constructor, so the mapping is fixed once the session factory
    /// is built.
    /// </summary>
    public DeliveryListVersionMaps()
    {
        // Without this call the table name would default to the entity name.
        Table("LiefKopfVersions");

        // The key column takes the property name I3D because no Column call is given.
        Id(aa => aa.I3D);
        Map(map => map.OriginalI3D).Column("OriginalI3D");
        Map(aa => aa.State).Column("Status");
        Map(aa => aa.CreatedThrough).Column("ErstelltDurch");
        Map(aa => aa.Number).Column("Nummer");
        Map(aa => aa.Version);
        Map(aa => aa.Date).Column("Datum");
        // LazyLoad makes Editor a proxy, and the employee row is read only on first access, which
        // needs an open session.
        References(aa => aa.Editor).Column("BearbeiterI3D").LazyLoad();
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
        References(aa => aa.Currency).Column("CurrencyI3D").LazyLoad();
        // Length sets the string size NHibernate uses for schema generation and parameter sizing;
        // 10 here, 50 or 500 elsewhere.
        Map(aa => aa.CurrencyString).Length(10);
        Map(aa => aa.CurrencyFactor);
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
        // Info gets a length of 8000, much larger than the other text columns.
        Map(aa => aa.Info).Length(8000);
        Map(aa => aa.ShowInfo).Column("InfoAnzeigen");
        // KeyColumn names the column in the positions table that holds this version's I3D. With
        // Cascade.None, saving or deleting a version leaves its positions untouched, so they must
        // be persisted separately. NotFound.Ignore skips positions whose referenced rows are
        // missing instead of failing.
        HasMany(a => a.Positions).KeyColumn("LiefKopfI3D").Cascade.None().NotFound.Ignore().LazyLoad();

        // Nullable lets LockedByUser be stored as NULL.
        Map(aa => aa.LockedByUser).Column("Lockuser").Nullable().Length(50);
        Map(aa => aa.Adviser1I3D).Column("InnendienstID");
        Map(aa => aa.Adviser2I3D).Column("AussendienstID");
        Map(aa => aa.Adviser3I3D).Column("TechnikerID");
        Map(aa => aa.Adviser4I3D).Column("Techniker2ID");

        // Customer stays lazy, unlike the delivery, invoice and licensee customers below, which
        // are fetched eagerly by join.
        References(aa => aa.Customer).Column("KundenID").LazyLoad();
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
        Map(aa => aa.SendDateOfProduct).Column("SendDateOfProduct").Nullable();

        Map(aa => aa.DeliveryCustomerExt).Column("LiefKundFremd");
        // Fetch.Join loads DeliveryCustomer with an outer join in the same select. NotFound.Ignore
        // turns an id with no matching row into null instead of an exception. Cascade.None keeps
        // saves of this version from writing the customer.
        References(f => f.DeliveryCustomer).Column("LiefKundI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
        References(f => f.DeliveryAddress).Column("LiefKundAnschriftI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
        References(f => f.DeliveryContact).Column("LiefKundPersonI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
        Map(aa => aa.DeliveryReceiver).Column("LiefKundEmpfaenger").Length(500);
        Map(aa => aa.DeliveryInfo).Column("LiefKundInfo").Length(500);

        Map(aa => aa.HasCustomInvoiceReceiver).Column("RechKundFremd");
        // The invoice party uses the same join, ignore and no-cascade pattern as the delivery
        // party above.
        References(f => f.InvoiceCustomer).Column("RechKundI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
        References(f => f.InvoiceAddress).Column("RechKundAnschriftI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
        References(f => f.InvoiceContact).Column("RechKundPersonI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
        Map(aa => aa.InvoiceReceiver).Column("RechKundEmpfaenger").Length(500);
        Map(aa => aa.InvoiceInfo).Column("RechKundInfo").Length(500);

        // The licensee trio adds three more joins, so each version load joins nine party tables.
        References(f => f.LicenseeCustomer).Column("LizenznehmerKundI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
        References(f => f.LicenseeAddress).Column("LizenznehmerKundAnschriftI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
        References(f => f.LicenseeContact).Column("LizenznehmerKundPersonI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
        Map(aa => aa.LicenseeReceiver).Column("LizenznehmerKundEmpfaenger").Length(500);
        Map(aa => aa.LicenseeInfo).Column("LizenznehmerKundInfo").Length(500);

        Map(a => a.TrackingNumber).Column("Trackingnummer").Length(500);

        // Nullable allows a NULL date in Var2Lieferschein when no value is set.
        Map(aa => aa.VariableDateField).Column("Var2Lieferschein").Nullable();
        Map(a => a.VariableIntField).Column("Var1Lieferschein");

        Map(a => a.AssetReasonI3D).Column("LieferscheinGrundI3D");
        Map(a => a.AssetReasonText).Column("LieferscheinGrundText").Length(500);
		// These two lines are indented with tabs, not spaces; the mapping is the same.
		Map(a => a.ClosedThroughRMA).Column("DurchRMAGeschlossen");
		Map(a => a.DeliveryState).Column("Lieferstatus");

        // The leasing columns are mapped by name like the others above.
        Map(a => a.Leasing).Column("Leasing");
        Map(a => a.LeasingFee).Column("LeasingGebuehr");
        Map(a => a.LeasingMonths).Column("LeasingMonate");
        Map(a => a.LeasingRate).Column("LeasingRate");
        Map(a => a.LeasingSatz).Column("LeasingSatz");
	}
}
