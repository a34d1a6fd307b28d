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
    }
}
