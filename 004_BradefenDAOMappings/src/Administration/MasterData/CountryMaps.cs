using Bradefen.Data.Entities.Administration.MasterData;

namespace Bradefen.DAO.Mappings.Administration.MasterData
{
    /// <summary>
    /// The countries that receipts (LandI3D) and the mandatory data (Land) refer to, read only, in table Land.
    /// Only the key and the name are mapped.
    /// </summary>
    public class CountryMaps : BaseMaps<Country>
    {
        public CountryMaps()
        {
            ReadOnly();
            Table("Land");
            Map(f => f.Name).Column("Name");
        }
    }
}
