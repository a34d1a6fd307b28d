/*
 * Maps the DeliveryList entity onto the "LiefKopf" table for NHibernate through FluentNHibernate's
 * fluent API, all declared in one constructor. Map calls bind scalar properties to columns,
 * References calls bind many-to-one links through foreign-key columns, and the single HasMany call
 * binds the Positions collection. Where no Column is given, the column name is taken from the
 * property name. Lazy references load when first touched, while the delivery, invoice and licensee
 * parties are joined into the main select.
 */
using Bradefen.Data.Entities.Administration.FileManagement;
using Bradefen.Data.Entities.Administration.MasterData;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.Sales.CustomerAssets.DeliveryLists;
using FluentNHibernate.Mapping;

// ReSharper disable UnusedTypeParameter
// ReSharper disable UnusedMemberInSuper.Global

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.DeliveryLists
{
    public class DeliveryListMaps : ClassMap<DeliveryList>
    {
        public DeliveryListMaps()
        {
            Table("LiefKopf");
            // No column is named here, so the key column takes the property name I3D.
            Id(aa => aa.I3D);
            Map(aa => aa.State).Column("Status");
            Map(aa => aa.CreatedThrough).Column("ErstelltDurch");
            Map(aa => aa.Number).Column("Nummer");
            Map(aa => aa.Version);
            Map(aa => aa.Date).Column("Datum");
            // The editor is a lazy proxy that loads only when a member of it is read, so that read
            // needs an open session. EditorShortSign is stored in its own column and can be read
            // without loading the editor.
            References(aa => aa.Editor).Column("BearbeiterI3D").LazyLoad();
            Map(aa => aa.EditorShortSign).Column("KurzZeich").Length(50);
            Map(aa => aa.TodoI3D);
            Map(aa => aa.CreatorName).Column("Ersteller").Length(50);
            Map(aa => aa.CreatorI3D).Column("ErstellerI3D");
            Map(aa => aa.CreationDate).Column("ErstelltDatum");
            Map(aa => aa.CreationAppVersion).Column("BradefenVersion");
            Map(aa => aa.ChangedFromI3D).Column("GeaendertVonI3D");
            // Nullable and Length only shape the column NHibernate describes for schema work and
            // for parameter sizes. They do not check values at runtime.
            Map(aa => aa.ChangedDate).Column("GeaendertDatum").Nullable();
            Map(aa => aa.ChangedAppVersion).Column("GeaendertVersion");
            Map(aa => aa.IsCashAsset).Column("Bar");
            // The currency is a lazy reference. CurrencyString and CurrencyFactor sit in their own
            // columns on the same row, so they can be read without loading the currency.
            References(aa => aa.Currency).Column("CurrencyI3D").LazyLoad();
            Map(aa => aa.CurrencyString).Length(10);
            Map(aa => aa.CurrencyFactor);
            // These three DB-prefixed totals have matching Original columns further down.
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

            // Positions are found by LiefKopfI3D in the position table. Cascade.None means saving
            // or deleting a delivery list never saves or deletes its positions, so they must be
            // persisted on their own. The collection loads lazily on first access.
            HasMany(a => a.Positions).KeyColumn("LiefKopfI3D").Cascade.None().NotFound.Ignore().LazyLoad();

            References(aa => aa.Directory).Column("DocDirI3D").Nullable().LazyLoad();
            Map(aa => aa.LockedByUser).Column("Lockuser").Nullable().Length(50);

            // The four adviser ids are plain integer columns, not references, so no related row is
            // loaded or joined for them.
            Map(aa => aa.Adviser1I3D).Column("InnendienstID");
            Map(aa => aa.Adviser2I3D).Column("AussendienstID");
            Map(aa => aa.Adviser3I3D).Column("TechnikerID");
            Map(aa => aa.Adviser4I3D).Column("Techniker2ID");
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

            Map(aa => aa.DeliveryCustomerExt).Column("LiefKundFremd");
            // Each party (delivery, invoice, licensee) is held as a customer, address and contact
            // triple. Fetch.Join pulls all nine of these into the main select as outer joins.
            // NotFound.Ignore turns a key that points at a missing row into null instead of an
            // exception.
            References(f => f.DeliveryCustomer).Column("LiefKundI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References(f => f.DeliveryAddress).Column("LiefKundAnschriftI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References(f => f.DeliveryContact).Column("LiefKundPersonI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            // Receiver and info texts for each party are stored as plain strings of up to 500
            // characters next to the joined references.
            Map(aa => aa.DeliveryReceiver).Column("LiefKundEmpfaenger").Length(500);
            Map(aa => aa.DeliveryInfo).Column("LiefKundInfo").Length(500);
            Map(aa => aa.HasCustomInvoiceReceiver).Column("RechKundFremd");
            References(f => f.InvoiceCustomer).Column("RechKundI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References(f => f.InvoiceAddress).Column("RechKundAnschriftI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References(f => f.InvoiceContact).Column("RechKundPersonI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            Map(aa => aa.InvoiceReceiver).Column("RechKundEmpfaenger").Length(500);
            Map(aa => aa.InvoiceInfo).Column("RechKundInfo").Length(500);

            // The licensee references follow the same rules as the delivery and invoice groups
            // above.
            References(f => f.LicenseeCustomer).Column("LizenznehmerKundI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References(f => f.LicenseeAddress).Column("LizenznehmerKundAnschriftI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References(f => f.LicenseeContact).Column("LizenznehmerKundPersonI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            Map(aa => aa.LicenseeReceiver).Column("LizenznehmerKundEmpfaenger").Length(500);
            Map(aa => aa.LicenseeInfo).Column("LizenznehmerKundInfo").Length(500);

            Map(a => a.TrackingNumber).Column("Trackingnummer").Length(500);

            // VariableDateField is the only one of the two variable fields marked Nullable.
            Map(aa => aa.VariableDateField).Column("Var2Lieferschein").Nullable();
            Map(a => a.VariableIntField).Column("Var1Lieferschein");

            // The reason is kept both as an id column and as a 500-character text column, and
            // neither is a reference.
            Map(a => a.AssetReasonI3D).Column("LieferscheinGrundI3D");
            Map(a => a.AssetReasonText).Column("LieferscheinGrundText").Length(500);

            Map(a => a.ClosedThroughRMA).Column("DurchRMAGeschlossen");

            Map(a => a.DeliveryState).Column("Lieferstatus");

            // The five leasing values are plain columns with no reference or cascade behaviour.
            Map(a => a.Leasing).Column("Leasing");
            Map(a => a.LeasingFee).Column("LeasingGebuehr");
            Map(a => a.LeasingMonths).Column("LeasingMonate");
            Map(a => a.LeasingRate).Column("LeasingRate");
            Map(a => a.LeasingSatz).Column("LeasingSatz");
        }
    }
}
