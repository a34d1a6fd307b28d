/*
 * Maps the OrderVersion entity onto the AufKopfVersions table through FluentNHibernate, which
 * reads the mapping built in the constructor when the session factory is configured. Scalar
 * properties become columns, mostly under explicit column names. Many-to-one references become
 * foreign-key columns, loaded lazily or by join, and Positions is a one-to-many collection keyed
 * on AufKopfI3D. NHibernate uses this mapping to build the SQL for loading, saving and deleting
 * versions and their positions.
 */
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Administration.FileManagement;
using Bradefen.Data.Entities.Administration.MasterData;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.Sales.CustomerAssets.Orders;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.Orders
{
    /// <summary>
    /// FluentNHibernate creates the mapping through this parameterless constructor, so all
    /// configuration has to happen inside it.
    /// </summary>
    public class OrderVersionMaps : ClassMap<OrderVersion>
    {
        public OrderVersionMaps()
        {
            this.Table("AufKopfVersions");

            // Id without a column name maps to a column named I3D; no generator is set here, so
            // the identifier strategy comes from FluentNHibernate's defaults or conventions.
            this.Id(aa => aa.I3D);

            Map(map => map.OriginalI3D).Column("OriginalI3D");

            Map(aa => aa.State).Column("Status");
            Map(aa => aa.CreatedThrough).Column("ErstelltDurch");
            Map(aa => aa.Number).Column("Nummer");
            Map(aa => aa.Version);
            Map(aa => aa.Date).Column("Datum");
            // A lazy reference loads as a proxy whose row is fetched on first access, which needs
            // the owning session to still be open.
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
            Map(aa => aa.Info).Length(8000);
            Map(aa => aa.ShowInfo).Column("InfoAnzeigen");

            // Inverse means the position side writes AufKopfI3D, so each position must reference
            // its version for the key to be stored. AllDeleteOrphan saves and deletes positions
            // together with the version, and deletes any position removed from the collection.
            this.HasMany(a => a.Positions).KeyColumn("AufKopfI3D").Inverse().Cascade.AllDeleteOrphan().LazyLoad();
            // Nullable only affects the generated schema; a version without a document directory
            // loads Directory as null.
            References(aa => aa.Directory).Nullable().Column("DocDirI3D").LazyLoad();

            Map(aa => aa.LockedByUser).Column("Lockuser").Nullable().Length(50);
            Map(aa => aa.Adviser1I3D).Column("InnendienstID");
            Map(aa => aa.Adviser2I3D).Column("AussendienstID");
            Map(aa => aa.Adviser3I3D).Column("TechnikerID");
            Map(aa => aa.Adviser4I3D).Column("Techniker2ID");
            // Customer is never proxied, and a load of a version by identifier pulls the customer
            // row in the same SQL statement through an outer join.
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
            Map(aa => aa.ProjectNumber).Column("ProjNr").Length(50);
            Map(aa => aa.ControllingText).Column("Zusatztext").Length(50);
            Map(aa => aa.DirectDelivery).Column("Direktlieferung");
            Map(aa => aa.DeliveryDate).Column("Lieferdatum").Nullable();
            Map(aa => aa.PartialDelivery).Column("Teillieferung");
            Map(aa => aa.EscalationDate).Column("LiefEskDatum").Nullable();
            Map(aa => aa.DeliveryCustomerExt).Column("LiefKundFremd");

            // NotFound.Ignore turns a LiefKundI3D that points to no row into a null reference
            // instead of an exception. Cascade.None means saving the version never saves or
            // deletes the customer, so that customer has to be persisted separately. The same
            // pattern repeats for the address and contact here and for the invoice and licensee
            // groups below.
            References(f => f.DeliveryCustomer).NotFound.Ignore().Cascade.None().Column("LiefKundI3D").Fetch.Join();
            References(f => f.DeliveryAddress).NotFound.Ignore().Cascade.None().Column("LiefKundAnschriftI3D").Fetch.Join();
            References(f => f.DeliveryContact).NotFound.Ignore().Cascade.None().Column("LiefKundPersonI3D").Fetch.Join();
            Map(aa => aa.DeliveryReceiver).Column("LiefKundEmpfaenger").Length(500);
            Map(aa => aa.DeliveryInfo).Column("LiefKundInfo").Length(500);


            // This flag is plain data; the mapping does not tie it to whether the invoice
            // references below are filled.
            Map(aa => aa.HasCustomInvoiceReceiver).Column("RechKundFremd");
            References(f => f.InvoiceCustomer).NotFound.Ignore().Cascade.None().Column("RechKundI3D").Fetch.Join();
            References(f => f.InvoiceAddress).NotFound.Ignore().Cascade.None().Column("RechKundAnschriftI3D").Fetch.Join();
            References(f => f.InvoiceContact).NotFound.Ignore().Cascade.None().Column("RechKundPersonI3D").Fetch.Join();
            Map(aa => aa.InvoiceReceiver).Column("RechKundEmpfaenger").Length(500);
            Map(aa => aa.InvoiceInfo).Column("RechKundInfo").Length(500);

            References(f => f.LicenseeCustomer).NotFound.Ignore().Cascade.None().Column("LizenznehmerKundI3D").Fetch.Join();
            References(f => f.LicenseeAddress).NotFound.Ignore().Cascade.None().Column("LizenznehmerKundAnschriftI3D").Fetch.Join();
            References(f => f.LicenseeContact).NotFound.Ignore().Cascade.None().Column("LizenznehmerKundPersonI3D").Fetch.Join();
            Map(aa => aa.LicenseeReceiver).Column("LizenznehmerKundEmpfaenger").Length(500);
            Map(aa => aa.LicenseeInfo).Column("LizenznehmerKundInfo").Length(500);

            Map(aa => aa.HelpdeskI3D).Column("hlpdsk_requestsI3D");

            Map(aa => aa.Picked).Column("Kommisioniert");
            Map(aa => aa.PickedAt).Column("KommisioniertAm").Nullable();
            Map(aa => aa.Produced).Column("Produziert");
            Map(aa => aa.ProducedAt).Column("ProduziertAm").Nullable();
            Map(aa => aa.FinalVersion).Column("FinaleVersion");
            Map(aa => aa.TodoKomI3D);
            Map(aa => aa.TodoMonI3D);
            Map(aa => aa.Service);
            Map(aa => aa.SchedulI3D).Column("TerminplanungI3D");
            // Nullable, here and on the other date columns, only marks the generated column as
            // nullable; the property type decides whether the entity can hold a null.
            Map(aa => aa.VariableDateField).Column("Var1Auftrag").Nullable();
        }
    }
}
