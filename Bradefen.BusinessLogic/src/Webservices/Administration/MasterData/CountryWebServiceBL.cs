using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.MasterData;
using Bradefen.Data.WebServices.Administration.MasterData;

namespace Bradefen.BusinessLogic.WebServices.Administration.MasterData;

/// <summary>
/// Countries of the master data for remote clients.
/// </summary>
public class CountryWebServiceBL : BaseBL
{
    public CountryWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The countries in use (State 0), by name.
    /// </summary>
    public async Task<List<CountryDTO>> GetActiveCountries()
    {
        var countries = await Session.GetGenericDAO<Country>().GetPageList(c => c.State == 0, c => c.Name, false, 0, int.MaxValue);
        return ObjectMapper.Map<IList<Country>, List<CountryDTO>>(countries);
    }
}
