/*
 * Maps the Order entity onto the AufKopf table for FluentNHibernate, so NHibernate can load and
 * save orders. Most properties map straight onto a column. A column name is given where it differs
 * from the property name, and a length is set on text columns. Lookups such as editor, currency,
 * country and conditions load lazily. The customer and the delivery, invoice and licensee parties
 * are read by join in the order's own select. Positions form a cascading child collection whose
 * foreign key is written by the position side. All configuration runs in the constructor.
 */
using Bradefen.Data.Entities.Administration.FileManagement;
using Bradefen.Data.Entities.Administration.MasterData;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.Sales.CustomerAssets.Orders;
using FluentNHibernate.Mapping;
using Bradefen.Interfaces.Sales.CustomerAssets;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.Orders
{
    public class OrderMaps : ClassMap<Order>
    {
        public OrderMaps()
        {
            Table("AufKopf");
            Id(aa => aa.I3D);
            Map(aa => aa.State).Column("Status");
            Map(aa => aa.CreatedThrough).Column("ErstelltDurch");
            Map(aa => aa.Number).Column("Nummer");
            // Version is an ordinary column here, not an NHibernate version property, so
            // NHibernate neither increments it nor checks it on update.
            Map(aa => aa.Version);
            Map(aa => aa.Date).Column("Datum");
            // LazyLoad leaves Editor as a proxy until first use, so reading it needs an open
            // session. BearbeiterI3D holds the key, and the KurzZeich text below is a separate
            // column.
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
            // The currency is kept both as a lazy reference and as the CurrencyString and
            // CurrencyFactor columns. Those columns are written from the entity's own properties,
            // not from the referenced row.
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
            // Positions load by AufKopfI3D on first access. AllDeleteOrphan saves and deletes
            // positions with the order and deletes any position removed from the collection.
            // Inverse leaves writing AufKopfI3D to the position side, so each position must point
            // back to its order.
            HasMany(a => a.Positions).KeyColumn("AufKopfI3D").Cascade.AllDeleteOrphan().Inverse().LazyLoad();
            // Nullable lets an order exist without a document directory.
            References(aa => aa.Directory).Column("DocDirI3D").Nullable().LazyLoad();
            Map(aa => aa.LockedByUser).Column("Lockuser").Nullable().Length(50);
            // The four adviser ids are plain integer-style columns, not references, so no join or
            // proxy is involved.
            Map(aa => aa.Adviser1I3D).Column("InnendienstID");
            Map(aa => aa.Adviser2I3D).Column("AussendienstID");
            Map(aa => aa.Adviser3I3D).Column("TechnikerID");
            Map(aa => aa.Adviser4I3D).Column("Techniker2ID");
            // Customer is loaded eagerly by outer join in the same select, so it can be read after
            // the session closes.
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
            // The delivery, invoice and licensee parties share one pattern. NotFound.Ignore turns
            // a key with no matching row into null instead of an error. Cascade.None keeps saving
            // an order from writing those customer, address or contact rows. Fetch.Join reads them
            // in the order's select.
            References(f => f.DeliveryCustomer).Column("LiefKundI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References(f => f.DeliveryAddress).Column("LiefKundAnschriftI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References(f => f.DeliveryContact).Column("LiefKundPersonI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            // The receiver and info texts are stored beside the references, so the order keeps its
            // own text even when a referenced row is missing.
            Map(aa => aa.DeliveryReceiver).Column("LiefKundEmpfaenger").Length(500);
            Map(aa => aa.DeliveryInfo).Column("LiefKundInfo").Length(500);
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
            Map(aa => aa.VariableDateField).Column("Var1Auftrag").Nullable();
            // The billing interval goes through the custom type BillingInterval instead of the
            // default conversion for the property.
            Map(f => f.BillingInterval).Column("BillingInterval").Nullable().CustomType<BillingInterval>();
            // The three billing columns are marked nullable, so the mapping allows them to be
            // empty.
            Map(f => f.BillingBlocked).Column("BillingBlocked").Nullable();
            Map(f => f.BillingBlockedReason).Column("BillingBlockedReason").Length(8000).Nullable();
        }
    }
}
