/*
 * Maps the CreditVoucher entity onto the GutKopf table for NHibernate through a FluentNHibernate
 * class map whose constructor declares every column, reference and collection. Plain properties
 * become columns, either under an explicit column name or under the property name itself. Related
 * entities become many-to-one references that are either lazily proxied or fetched by join.
 * Positions are held as an inverse one-to-many collection whose lifecycle follows the voucher. The
 * delivery, invoice and licensee blocks each pair three optional references with free-text
 * receiver and info columns.
 */
#nullable enable
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.CustomerArea;
using FluentNHibernate;
using FluentNHibernate.Data;
using FluentNHibernate.MappingModel;
using FluentNHibernate.Mapping;
using Bradefen.Data.Entities.Administration.FileManagement;
using Bradefen.Data.Entities.Administration.MasterData;
using Bradefen.Data.Entities.Sales.CustomerAssets.CreditVouchers;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.CreditVouchers
{
    public class CreditVoucherMaps : ClassMap<CreditVoucher>
    {
        public CreditVoucherMaps()
        {
            // The identifier below has no Column call, so its column name is the property name
            // I3D.
            Table("GutKopf");
            Id(aa => aa.I3D);
            Map(aa => aa.State).Column("Status");
            Map(aa => aa.CreatedThrough).Column("ErstelltDurch");
            Map(aa => aa.Number).Column("Nummer");
            Map(aa => aa.Version);
            Map(aa => aa.Date).Column("Datum");
            // LazyLoad makes Editor a proxy that is filled on first access to a non-identifier
            // member, so that access needs the session still open.
            References(aa => aa.Editor).Column("BearbeiterI3D").LazyLoad();
            Map(aa => aa.EditorShortSign).Column("KurzZeich").Length(50);
            Map(aa => aa.TodoI3D);
            Map(aa => aa.CreatorName).Column("Ersteller").Length(50);
            Map(aa => aa.CreatorI3D).Column("ErstellerI3D");
            Map(aa => aa.CreationDate).Column("ErstelltDatum");
            Map(aa => aa.CreationAppVersion).Column("BradefenVersion");
            Map(aa => aa.ChangedFromI3D).Column("GeaendertVonI3D");
            // Nullable here and on the other date and reason columns only affects the column
            // definition NHibernate would generate; the property type decides whether a null can
            // be held in memory.
            Map(aa => aa.ChangedDate).Column("GeaendertDatum").Nullable();
            Map(aa => aa.ChangedAppVersion).Column("GeaendertVersion");
            Map(aa => aa.IsCashAsset).Column("Bar");
            // The Currency reference and the CurrencyString and CurrencyFactor columns are mapped
            // independently, so the mapping itself does not keep them consistent when one is
            // changed.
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
            Map(aa => aa.DeliveryConditionText).Column("LieferbedingungsText").Length(255);
            Map(aa => aa.Info).Length(8000);
            Map(aa => aa.ShowInfo).Column("InfoAnzeigen");

            // Inverse means each position row's GutKopfI3D is written from the position side, not
            // by the voucher, and AllDeleteOrphan saves and deletes positions with the voucher and
            // deletes a position removed from the collection at flush.
            HasMany(a => a.Positions).KeyColumn("GutKopfI3D").Inverse().LazyLoad().Cascade.AllDeleteOrphan();
            References(aa => aa.Directory).Column("DocDirI3D").Nullable().LazyLoad();

            Map(aa => aa.LockedByUser).Column("Lockuser").Nullable().Length(50);

            Map(aa => aa.Adviser1I3D).Column("InnendienstID");
            Map(aa => aa.Adviser2I3D).Column("AussendienstID");
            Map(aa => aa.Adviser3I3D).Column("TechnikerID");
            Map(aa => aa.Adviser4I3D).Column("Techniker2ID");

            // Customer is loaded eagerly with an outer join in the same select as the voucher, so
            // it is available after the session closes.
            References(aa => aa.Customer).Column("KundenID").Fetch.Join().Not.LazyLoad();

            Map(aa => aa.BranchI3D).Column("FilialI3D");
            Map(aa => aa.BranchFrom).Column("FilialgeberI3D");
            Map(aa => aa.IgnoreDiscount).Column("IgnoreRabatt");

            Map(aa => aa.CostObjectI3D).Column("KostentraegerI3D");
            Map(aa => aa.CostCenterI3D).Column("KostenstellenI3D");

            // The Original price columns are separate from Netto, Brutto and SummeEK and are
            // persisted as set on the entity, with no link between the two sets in this map.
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

            Map(aa => aa.DeliveryCustomerExt).Column("LiefKundFremd");
            // NotFound.Ignore turns a key with no matching row into a null reference instead of an
            // exception on load, and Cascade.None means saving the voucher never saves or deletes
            // the referenced customer, address or contact; the invoice and licensee blocks below
            // follow the same pattern.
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

            References(f => f.LicenseeCustomer).Column("LizenznehmerKundI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References(f => f.LicenseeAddress).Column("LizenznehmerKundAnschriftI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            References(f => f.LicenseeContact).Column("LizenznehmerKundPersonI3D").NotFound.Ignore().Cascade.None().Fetch.Join();
            Map(aa => aa.LicenseeReceiver).Column("LizenznehmerKundEmpfaenger").Length(500);
            Map(aa => aa.LicenseeInfo).Column("LizenznehmerKundInfo").Length(500);
            
            // The reason is stored as a raw key plus text rather than as a reference, so no
            // related entity is loaded for it.
            Map(a => a.AssetReasonI3D).Column("GutschriftGrundI3D").Nullable();
            Map(a => a.AssetReasonText).Column("GutschriftGrundText").Nullable();
            Map(aa => aa.ValueCreditVoucher).Column("WertGutschrift").Nullable();
            // FIBUSammelkonto is limited to 24 characters, the shortest length declared in this
            // map.
            Map(aa => aa.FACollectiveAccount).Column("FIBUSammelkonto").Length(24);
        }
    }
}
