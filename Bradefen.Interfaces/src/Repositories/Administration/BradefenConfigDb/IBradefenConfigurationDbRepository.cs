/*
 * Checks or creates the configuration database and reads or sets the hotline master key, returning
 * BL.Result wrappers for the key calls.
 */
namespace Bradefen.Interfaces.Repositories.Administration.BradefenConfigDb;

public interface IBradefenConfigurationDbRepository : IBaseRepository
{
    BradefenConfigDbResult IsBradefenConfigDbAvailable();
    BradefenConfigDbResult CreateBradefenConfigDb(bool useIntegratedSecurity, string alterSqlUser, string alterSqlUserPw);
    BL.Result<bool> IsHotlineMasterKeyAvailable();
    BL.Result<bool> SetHotlineMasterKey(string masterKey);
    BL.Result<string> GetHotlineMasterKey();
}
