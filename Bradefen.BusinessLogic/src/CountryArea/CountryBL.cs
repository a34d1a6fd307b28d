using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.MasterData;

namespace Bradefen.BusinessLogic.CountryArea
{
    /// <summary>
    /// Reads countries.
    /// </summary>
    public class CountryBL : BaseBL
    {
        public CountryBL(DAOSession session) : base(session)
        {
        }

        public Country GetCountry(int i3D)
        {
            return Session.GetGenericDAO<Country>().GetById(i3D).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The countries in use (State 0), by name.
        /// </summary>
        public Task<IList<Country>> GetActiveCountries()
        {
            return Session.GetGenericDAO<Country>().GetPageList(c => c.State == 0, c => c.Name, false, 0, int.MaxValue);
        }

        /// <summary>
        /// The country marked as default; null when none is.
        /// </summary>
        public Task<Country> GetDefaultCountry()
        {
            return Session.GetGenericDAO<Country>().GetEntity(c => c.Default);
        }
    }
}
