using Bradefen.Data.Entities.Administration.MasterData;

namespace Bradefen.DAO.Mappings.Administration.MasterData
{
    /// <summary>
    /// The countries that receipts (LandI3D) and the mandatory data (Land) refer to, read only, in table Land.
    /// The key, the name and what the queries ask (State, Default) are mapped; no update script names the columns of
    /// Land, so Status and Standard are chosen here after the neighbouring tables (Status, the mandator's Standard).
    /// </summary>
    public class CountryMaps : BaseMaps<Country>
    {
        public CountryMaps()
        {
            ReadOnly();
            Table("Land");
            Map(f => f.Name).Column("Name");
            Map(f => f.State).Column("Status");
            Map(f => f.Default).Column("Standard").Not.Nullable().Default("0");
        }
    }
}
