/*
 * Maps the OfferVersion entity onto the AngKopfVersions table for NHibernate through Fluent
 * NHibernate. Scalar properties are bound to mostly German-named columns, and some string columns
 * get an explicit length. Many-to-one references point to employee, country, condition, directory,
 * customer, address and contact entities. A lazy, inverse one-to-many collection holds the
 * OfferItem positions. Most references load lazily. The main customer is loaded eagerly, and the
 * delivery, invoice and licensee parties are fetched by join.
 */
using Bradefen.Data.Entities.Administration.MasterData;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.Sales.CustomerAssets.Offers;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.Offers
{
    public class OfferVersionMaps : ClassMap<OfferVersion>
    {
        public OfferVersionMaps()
        {
            Table("AngKopfVersions");

            // No column name is given, so the identifier column takes the property name I3D.
            Id(aa => aa.I3D);
            Map(map => map.OriginalI3D).Column("OriginalI3D");
            Map(aa => aa.State).Column("Status");
            Map(aa => aa.CreatedThrough).Column("ErstelltDurch");
            Map(aa => aa.Number).Column("Nummer");
            // Version is mapped with Map, so it is an ordinary column named Version. It is not
            // NHibernate's Version() optimistic-concurrency mapping, and NHibernate never
            // increments it on its own.
            Map(aa => aa.Version);
            Map(aa => aa.Date).Column("Datum");
            // The editor reference is lazy. The separate KurzZeich column stores a short-sign
            // string next to the BearbeiterI3D foreign key, and reading it does not load the
            // employee.
            References<EmployeeCompact>(aa => aa.Editor).Column("BearbeiterI3D").LazyLoad();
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
            // Currency is typed as Country and joined through CurrencyI3D. CurrencyString and
            // CurrencyFactor below have no Column call, so their columns use the property names.
            References<Country>(aa => aa.Currency).Column("CurrencyI3D").LazyLoad();
            Map(aa => aa.CurrencyString).Length(10);
            Map(aa => aa.CurrencyFactor);
            // The DB-prefixed totals map to Netto, Brutto and SummeEK. Their "Original"
            // counterparts further down go to separate columns, so both sets of values are stored
            // side by side.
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
            References<Country>(aa => aa.Country).Column("LandI3D").LazyLoad();
            // AssetCondition, DeliveryCondition and PaymentCondition all reference the
            // AssetCondition type. Each one has its own foreign-key column and its own text column
            // stored alongside it.
            References<AssetCondition>(aa => aa.AssetCondition).Column("ZahlkondID").LazyLoad();
            Map(aa => aa.AssetConditionText).Column("ZahlKond").Length(255);
            References<AssetCondition>(aa => aa.DeliveryCondition).Column("LieferbedID").LazyLoad();
            Map(aa => aa.DeliveryConditionText).Column("LieferbedingungsText").Length(255);
            // Length 8000 sets the column size used for schema generation and for string parameter
            // sizing.
            Map(aa => aa.Info).Length(8000);
            Map(aa => aa.ShowInfo).Column("InfoAnzeigen");
            // Nullable marks the DocDirI3D foreign key as optional in the mapping.
            References<Data.Entities.Administration.FileManagement.Directory>(aa => aa.Directory).Column("DocDirI3D").Nullable().LazyLoad();
            Map(aa => aa.LockedByUser).Column("Lockuser").Nullable().Length(50);
            Map(aa => aa.Adviser1I3D).Column("InnendienstID");
            Map(aa => aa.Adviser2I3D).Column("AussendienstID");
            Map(aa => aa.Adviser3I3D).Column("TechnikerID");
            Map(aa => aa.Adviser4I3D).Column("Techniker2ID");
            // Unlike the other references, the customer is loaded eagerly. Fetch.Join plus
            // Not.LazyLoad pulls the KundenID row in the same query whenever an OfferVersion is
            // loaded.
            References<Data.Entities.CustomerArea.CustomerCompact>(aa => aa.Customer).Column("KundenID").Fetch.Join().Not.LazyLoad();
            Map(aa => aa.BranchI3D).Column("FilialI3D");
            Map(aa => aa.BranchFrom).Column("FilialgeberI3D");
            Map(aa => aa.IgnoreDiscount).Column("IgnoreRabatt");
            Map(aa => aa.CostObjectI3D).Column("KostentraegerI3D");
            Map(aa => aa.CostCenterI3D).Column("KostenstellenI3D");
            Map(aa => aa.DBNetPriceOriginal).Column("NettoOriginal");
            Map(aa => aa.DBGrossPriceOriginal).Column("BruttoOriginal");
            Map(aa => aa.DBPurchasePriceOriginal).Column("SummeEKOriginal");
            References<AssetCondition>(aa => aa.PaymentCondition).Column("ZahlKondRechI3D").LazyLoad();
            Map(aa => aa.PaymentConditionText).Column("RechnungskonditionsText").Length(255);
            Map(aa => aa.PreparationDate).Column("Bereitstellung").Nullable();
            Map(aa => aa.OrderNumber).Column("BestNr").Length(50);
            Map(aa => aa.ProjectNumber).Column("Projektnummer").Length(50);
            Map(aa => aa.ControllingText).Column("AngUeberschrift").Length(70);
            Map(aa => aa.DirectDelivery).Column("Direktlieferung");
            Map(aa => aa.DeliveryDate).Column("Lieferdatum").Nullable();
            Map(aa => aa.PartialDelivery).Column("Teillieferung");
            Map(aa => aa.DeliveryCustomerExt).Column("LiefKundFremd");
            // The delivery, invoice and licensee parties all use the same pattern. NotFound.Ignore
            // yields null instead of throwing when the stored id matches no row. Cascade.None
            // keeps saves and deletes of the offer version from reaching the referenced entities.
            // Fetch.Join loads them with an outer join.
            References<Data.Entities.CustomerArea.CustomerCompact>(f => f.DeliveryCustomer).Column("LiefKundI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References<Data.Entities.CustomerArea.Address>(f => f.DeliveryAddress).Column("LiefKundAnschriftI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References<Data.Entities.CustomerArea.ContactPerson>(f => f.DeliveryContact).Column("LiefKundPersonI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            Map(aa => aa.DeliveryReceiver).Column("LiefKundEmpfaenger").Length(500);
            Map(aa => aa.DeliveryInfo).Column("LiefKundInfo").Length(500);
            // The RechKundFremd flag is stored next to the invoice party references, just as
            // LiefKundFremd is stored beside the delivery party.
            Map(aa => aa.HasCustomInvoiceReceiver).Column("RechKundFremd");
            References<Data.Entities.CustomerArea.CustomerCompact>(f => f.InvoiceCustomer).Column("RechKundI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References<Data.Entities.CustomerArea.Address>(f => f.InvoiceAddress).Column("RechKundAnschriftI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References<Data.Entities.CustomerArea.ContactPerson>(f => f.InvoiceContact).Column("RechKundPersonI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            Map(aa => aa.InvoiceReceiver).Column("RechKundEmpfaenger").Length(500);
            Map(aa => aa.InvoiceInfo).Column("RechKundInfo").Length(500);
            References<Data.Entities.CustomerArea.CustomerCompact>(f => f.LicenseeCustomer).Column("LizenznehmerKundI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References<Data.Entities.CustomerArea.Address>(f => f.LicenseeAddress).Column("LizenznehmerKundAnschriftI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References<Data.Entities.CustomerArea.ContactPerson>(f => f.LicenseeContact).Column("LizenznehmerKundPersonI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            Map(aa => aa.LicenseeReceiver).Column("LizenznehmerKundEmpfaenger").Length(500);
            Map(aa => aa.LicenseeInfo).Column("LizenznehmerKundInfo").Length(500);
            Map(a => a.CloseReason).Column("AbschlGrund").Length(100);
            // CloseReasonI3D and the classification and created-from columns below are marked
            // Nullable, so an offer version may have no value for them.
            Map(a => a.CloseReasonI3D).Column("AbschlI3D").Nullable();
            Map(a => a.OfferClassificationI3D).Column("AngebKlassifI3D").Nullable();
            Map(a => a.OfferClassificationClassI3D).Column("Angebotklasse").Nullable();
            Map(a => a.CreatedFromI3D).Column("ErstelltAusI3D").Nullable();
            Map(a => a.CreatedFromNumber).Column("ErstelltAusNummer").Nullable();
            Map(a => a.CreatedFromKind).Column("ErstelltAusArt").Nullable();
            // The leasing values are plain columns, and this mapping does not derive any of them
            // from the others.
            Map(a => a.Leasing).Column("Leasing");
            Map(a => a.LeasingFee).Column("LeasingGebuehr");
            Map(a => a.LeasingMonths).Column("LeasingMonate");
            Map(a => a.LeasingRate).Column("LeasingRate");
            Map(a => a.LeasingSatz).Column("LeasingSatz");
            Map(a => a.ProjectEndDate).Column("ProjektEnde").Nullable();
            // Positions are keyed by AngKopfI3D on the OfferItem table. Inverse means this
            // collection does not write that key column; it is set from the OfferItem side.
            // AllDeleteOrphan cascades saves and deletes to the items and deletes any item removed
            // from the collection.
            HasMany<Data.Entities.Sales.CustomerAssets.Offers.OfferItem>(a => a.Positions).KeyColumn("AngKopfI3D").Cascade.AllDeleteOrphan().Inverse().LazyLoad();
        }
    }
}
