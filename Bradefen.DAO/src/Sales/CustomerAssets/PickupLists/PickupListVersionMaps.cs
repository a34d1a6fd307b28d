/*
 * Maps the PickupListVersion entity to the AbholKopfVersions table so NHibernate can load and save
 * it. Most properties map to scalar columns. Related records such as editor, currency, country and
 * conditions are many-to-one references that load lazily, except the customer, which loads in the
 * same query. Positions form a child collection keyed by AbholKopfI3D that is saved and deleted
 * together with the version.
 */
namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.PickupLists
{
    using Bradefen.DAO.Mappings;
    using Bradefen.Data.Entities.EmployeeArea;
    using Bradefen.Data.Entities.Administration.FileManagement;
    using Bradefen.Data.Entities.Sales.CustomerAssets.PickupLists;
    using Bradefen.Data.Entities.Administration.MasterData;
    using Bradefen.Data.Entities.CustomerArea;
    using FluentNHibernate.Mapping;

    /// <summary>
    /// FluentNHibernate finds ClassMap subclasses and runs the constructor once while building its
    /// configuration, so every mapping call must be in the constructor.
    /// </summary>
    public class PickupListVersionMaps : ClassMap<PickupListVersion>
    {
        public PickupListVersionMaps()
        {
            Table("AbholKopfVersions");
            // With no column name given, the key is stored in a column named I3D, taken from the
            // property name.
            Id(aa => aa.I3D);
            Map(map => map.OriginalI3D).Column("OriginalI3D");
            Map(aa => aa.State).Column("Status");
            Map(aa => aa.CreatedThrough).Column("ErstelltDurch");
            Map(aa => aa.Number).Column("Nummer");
            Map(aa => aa.Version);
            Map(aa => aa.Date).Column("Datum");
            // LazyLoad gives a proxy that queries the editor row only when a member other than its
            // id is first read, so loading a version does not load its editor.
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
            // Length sizes the string column in a schema generated from this mapping; Info allows
            // up to 8000 characters, against 50 to 500 for the address fields.
            Map(aa => aa.Info).Length(8000);
            Map(aa => aa.ShowInfo).Column("InfoAnzeigen");
            // Because of Inverse, NHibernate does not write AbholKopfI3D from this collection;
            // each position must set its own link to the version. AllDeleteOrphan saves and
            // deletes positions with the version, and it deletes any position that is removed from
            // the collection.
            HasMany(a => a.Positions).KeyColumn("AbholKopfI3D").Cascade.AllDeleteOrphan().Inverse().LazyLoad();
            // Nullable only allows NULL in DocDirI3D in a generated schema, so a version may have
            // no document directory.
            References(aa => aa.Directory).Column("DocDirI3D").Nullable().LazyLoad();
            Map(aa => aa.LockedByUser).Column("Lockuser").Nullable().Length(50);
            // Adviser ids are plain integers, not References, so reading them never loads an
            // employee entity.
            Map(aa => aa.Adviser1I3D).Column("InnendienstID");
            Map(aa => aa.Adviser2I3D).Column("AussendienstID");
            Map(aa => aa.Adviser3I3D).Column("TechnikerID");
            Map(aa => aa.Adviser4I3D).Column("Techniker2ID");
            // Unlike the other references, the customer is fetched by an outer join in the same
            // SELECT that loads each version.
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
            Map(a => a.AssetReasonI3D).Column("AbholscheinGrundI3D").Nullable();
            Map(a => a.AssetReasonText).Column("AbholscheinGrundText").Nullable();
        }
    }
}
