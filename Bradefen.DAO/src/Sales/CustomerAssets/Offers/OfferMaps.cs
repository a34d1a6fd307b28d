/*
 * Maps the Offer entity to the "AngKopf" table with FluentNHibernate, so that the ClassMap
 * constructor below holds the whole mapping. Scalar properties go to columns, many of them under
 * German column names. Related master data, employees, customers and directories are loaded
 * through foreign-key columns. Most references are lazy proxies, while the customer and the
 * delivery, invoice and licensee parties are joined into the same query. The offer owns its
 * Positions collection, and saves and deletes cascade down to it.
 */
using Bradefen.Data.Entities.Administration.FileManagement;
using Bradefen.Data.Entities.Administration.MasterData;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.Sales.CustomerAssets.Offers;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.Offers
{
    public class OfferMaps : ClassMap<Offer>
    {
        public OfferMaps()
        {
            // The constructor only records mapping rules; NHibernate reads them when it builds its
            // session factory.
            Table("AngKopf");

            // With no column name given, the primary key column takes the property name I3D.
            Id(a => a.I3D);

            Map(aa => aa.State).Column("Status");
            Map(aa => aa.CreatedThrough).Column("ErstelltDurch");
            Map(aa => aa.Number).Column("Nummer");
            // A plain Map with no Column call uses the property name as the column name. This
            // Version is ordinary data, not NHibernate's optimistic-concurrency version.
            Map(aa => aa.Version);
            Map(aa => aa.Date).Column("Datum");

            // A many-to-one reference whose foreign key is BearbeiterI3D. LazyLoad returns a
            // proxy, and the employee row is read only when a member of Editor is first used,
            // which needs an open session.
            References(aa => aa.Editor).Column("BearbeiterI3D").LazyLoad();
            // Length declares the string size NHibernate assumes for the column, so it should
            // match the database definition.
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

            // The currency is stored both as a reference and as separate text and factor columns.
            // Changing the referenced currency does not update these copies.
            References(aa => aa.Currency).Column("CurrencyI3D").LazyLoad();
            Map(aa => aa.CurrencyString).Length(10);
            Map(aa => aa.CurrencyFactor);
            // The DB-prefixed price properties map directly to the stored totals; the Original
            // variants further down use their own columns.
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

            // The condition text is mapped independently of the referenced condition, so it keeps
            // whatever text was saved even if the master record changes later.
            References(aa => aa.AssetCondition).Column("ZahlkondID").LazyLoad();
            Map(aa => aa.AssetConditionText).Column("ZahlKond").Length(255);

            References(aa => aa.DeliveryCondition).Column("LieferbedID").LazyLoad();
            Map(aa => aa.DeliveryConditionText).Column("LieferbedingungsText").Length(255);

            Map(aa => aa.Info).Length(8000);
            Map(aa => aa.ShowInfo).Column("InfoAnzeigen");

            // Nullable allows an offer without a document directory.
            References(aa => aa.Directory).Column("DocDirI3D").Nullable().LazyLoad();

            Map(aa => aa.LockedByUser).Column("Lockuser").Nullable().Length(50);
            Map(aa => aa.Adviser1I3D).Column("InnendienstID");
            Map(aa => aa.Adviser2I3D).Column("AussendienstID");
            Map(aa => aa.Adviser3I3D).Column("TechnikerID");
            Map(aa => aa.Adviser4I3D).Column("Techniker2ID");

            // Not.LazyLoad with Fetch.Join loads the customer through an outer join in the same
            // select, so Customer is a real object rather than a proxy.
            References(aa => aa.Customer).Column("KundenID").Fetch.Join().Not.LazyLoad();

            Map(aa => aa.BranchI3D).Column("FilialI3D");
            Map(aa => aa.BranchFrom).Column("FilialgeberI3D");
            Map(aa => aa.IgnoreDiscount).Column("IgnoreRabatt");
            Map(aa => aa.CostObjectI3D).Column("KostentraegerI3D");
            Map(aa => aa.CostCenterI3D).Column("KostenstellenI3D");
            Map(aa => aa.DBNetPriceOriginal).Column("NettoOriginal");
            Map(aa => aa.DBGrossPriceOriginal).Column("BruttoOriginal");
            Map(aa => aa.DBPurchasePriceOriginal).Column("SummeEKOriginal");
            References(aa => aa.PaymentCondition).Column("ZahlKondRechI3D").LazyLoad();
            Map(aa => aa.PaymentConditionText).Column("RechnungskonditionsText").Length(255);
            Map(aa => aa.PreparationDate).Column("Bereitstellung").Nullable();
            Map(aa => aa.OrderNumber).Column("BestNr").Length(50);
            Map(aa => aa.ProjectNumber).Column("Projektnummer").Length(50);
            Map(aa => aa.ControllingText).Column("AngUeberschrift").Length(70);
            Map(aa => aa.DirectDelivery).Column("Direktlieferung");
            Map(aa => aa.DeliveryDate).Column("Lieferdatum").Nullable();
            Map(aa => aa.PartialDelivery).Column("Teillieferung");
            Map(aa => aa.DeliveryCustomerExt).Column("LiefKundFremd");
            // This pattern repeats for the delivery, invoice and licensee customer, address and
            // contact. NotFound.Ignore yields null instead of an exception when the key points to
            // a missing row. Cascade.None means saving the offer never writes these entities, and
            // Fetch.Join loads them in the offer's query.
            References(f => f.DeliveryCustomer).Column("LiefKundI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References(f => f.DeliveryAddress).Column("LiefKundAnschriftI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References(f => f.DeliveryContact).Column("LiefKundPersonI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            Map(aa => aa.DeliveryReceiver).Column("LiefKundEmpfaenger").Length(500);
            Map(aa => aa.DeliveryInfo).Column("LiefKundInfo").Length(500);
            Map(aa => aa.HasCustomInvoiceReceiver).Column("RechKundFremd");
            References(f => f.InvoiceCustomer).Column("RechKundI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References(f => f.InvoiceAddress).Column("RechKundAnschriftI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References(f => f.InvoiceContact).Column("RechKundPersonI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            Map(aa => aa.InvoiceReceiver).Column("RechKundEmpfaenger").Length(500);
            Map(aa => aa.InvoiceInfo).Column("RechKundInfo").Length(500);
            References(f => f.LicenseeCustomer).Column("LizenznehmerKundI3D").NotFound.Ignore().Cascade.None()
                .Fetch.Join();
            References(f => f.LicenseeAddress).Column("LizenznehmerKundAnschriftI3D").NotFound.Ignore().Cascade.None()
                .Fetch.Join();
            References(f => f.LicenseeContact).Column("LizenznehmerKundPersonI3D").NotFound.Ignore().Cascade.None()
                .Fetch.Join();
            Map(aa => aa.LicenseeReceiver).Column("LizenznehmerKundEmpfaenger").Length(500);
            Map(aa => aa.LicenseeInfo).Column("LizenznehmerKundInfo").Length(500);
            // The close reason is kept both as text and as a nullable key.
            Map(a => a.CloseReason).Column("AbschlGrund").Length(100);
            Map(a => a.CloseReasonI3D).Column("AbschlI3D").Nullable();
            Map(a => a.OfferClassificationI3D).Column("AngebKlassifI3D").Nullable();
            Map(a => a.OfferClassificationClassI3D).Column("Angebotklasse").Nullable();
            // These three nullable columns record the number, id and kind of the record this offer
            // was created from.
            Map(a => a.CreatedFromI3D).Column("ErstelltAusI3D").Nullable();
            Map(a => a.CreatedFromNumber).Column("ErstelltAusNummer").Nullable();
            Map(a => a.CreatedFromKind).Column("ErstelltAusArt").Nullable();
            // The leasing fields are plain columns with no computed relation between them in this
            // mapping.
            Map(a => a.Leasing).Column("Leasing");
            Map(a => a.LeasingFee).Column("LeasingGebuehr");
            Map(a => a.LeasingMonths).Column("LeasingMonate");
            Map(a => a.LeasingRate).Column("LeasingRate");
            Map(a => a.LeasingSatz).Column("LeasingSatz");
            Map(a => a.ProjectEndDate).Column("ProjektEnde").Nullable();

            // AngKopfI3D on the position table holds the link. Inverse makes each position's own
            // reference write that key, so a new position must have its offer set. AllDeleteOrphan
            // cascades saves and deletes, and it deletes any position removed from the collection.
            // The collection loads lazily on first access.
            HasMany(a => a.Positions)
                .KeyColumn("AngKopfI3D")
                .Inverse()
                .Cascade.AllDeleteOrphan().LazyLoad();
        }
    }
}
