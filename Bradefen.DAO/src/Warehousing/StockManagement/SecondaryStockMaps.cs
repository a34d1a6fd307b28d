using Bradefen.Data.Entities.Warehousing.StockManagement;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Warehousing.StockManagement;

/// <summary>
/// A secondary stock on table Nebenlager (the receipt items' NebenlagerI3D points to it). No SQL of the first commit names
/// its columns: German names after the neighbouring tables (Status, Nummer, Beschreibung, Kostenstelle, Anla*, Geaendert*)
/// and the property name OwnPurchasePrice are chosen here.
/// </summary>
public class SecondaryStockMaps : ClassMap<SecondaryStock>
{
    public SecondaryStockMaps()
    {
        Table("Nebenlager");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.State).Column("Status");
        Map(m => m.Number).Column("Nummer");
        Map(m => m.Description).Column("Beschreibung").Length(255).Nullable();
        Map(m => m.CostCenter).Column("Kostenstelle");
        Map(m => m.CreationDate).Column("AnlaDatum").Nullable();
        References(m => m.CreatedFrom).Column("AnlaBenu").NotFound.Ignore().Nullable().LazyLoad();
        Map(m => m.ChangedDate).Column("GeaendertDatum").Nullable();
        References(m => m.ChangedFrom).Column("GeaendertVonI3D").NotFound.Ignore().Nullable().LazyLoad();
        Map(m => m.OwnPurchasePrice);
    }
}
