using System;
using System.IO;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.BradefenConfigDb;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Repositories.Administration.BradefenConfigDb;

namespace Bradefen.BusinessLogic.WebServices.Administration.MasterData;

/// <summary>
/// The storage of the hotline master key for remote clients. It was the separate configuration database;
/// it is now the folder of the master key file (see <see cref="BradefenConfigurationDbBL"/>).
/// </summary>
public class BradefenConfigurationDbWebServiceBL : BaseBL
{
    public BradefenConfigurationDbWebServiceBL(DAOSession session) : base(session)
    {
    }

    private static string StorageFolder => Path.GetDirectoryName(BradefenConfigurationDbBL.MasterKeyFilePath);

    public Task<BradefenConfigDbResult> IsBradefenConfigDbAvailable()
    {
        var available = Directory.Exists(StorageFolder);
        return Task.FromResult(new BradefenConfigDbResult { OperationSuccessful = true, IsAvailable = available });
    }

    /// <summary>
    /// Creates the storage. The SQL login arguments of the former configuration database are not needed for it.
    /// </summary>
    public Task<BradefenConfigDbResult> CreateBradefenConfigDb(bool useIntegratedSecurity, string alterSqlUser, string alterSqlUserPw)
    {
        try
        {
            Directory.CreateDirectory(StorageFolder);
            return Task.FromResult(new BradefenConfigDbResult { OperationSuccessful = true, IsAvailable = true });
        }
        catch (UnauthorizedAccessException e)
        {
            return Task.FromResult(new BradefenConfigDbResult { UserNotEnoughRights = true, Message = e.Message });
        }
        catch (IOException e)
        {
            return Task.FromResult(new BradefenConfigDbResult { Message = e.Message });
        }
    }

    public async Task<Result<bool>> IsHotlineMasterKeyAvailable()
    {
        var masterKey = await new BradefenConfigurationDbBL(Session).GetHotlineMasterKey();
        return Result<bool>.AsSuccess(masterKey.Status == ResultStatus.Success);
    }

    public async Task<Result> SetHotlineMasterKey(LoggedInUser loggedInUser, string masterKey)
    {
        await new BradefenConfigurationDbBL(Session).SetHotlineMasterKey(masterKey);
        return Result.AsSuccess();
    }
}
