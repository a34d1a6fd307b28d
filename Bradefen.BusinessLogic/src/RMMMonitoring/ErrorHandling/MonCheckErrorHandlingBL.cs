/*
 * Reads, saves and deletes blacklisted check error messages through the session's generic DAO.
 * After every save or delete it calls Sync on the shared error handling service, so that service
 * can follow the stored changes.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Services;
using Bradefen.Data.Entities.RMMMonitoring.ErrorHandling;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.RMMMonitoring.ErrorHandling;

public class MonCheckErrorHandlingBL : BaseBL
{
    private readonly IMonCheckErrorHandlingService _errorHandlingService;

    public MonCheckErrorHandlingBL(DAOSession session) : base(session)
    {
        _errorHandlingService = SharedServicesHelper.GetSharedService<IMonCheckErrorHandlingService>();
    }

    public async Task<Result<List<BlacklistedMonCheckErrorMessage>>> GetBlacklistedMonCheckErrorMessages()
    {
        var result = await Session.GetGenericDAO<BlacklistedMonCheckErrorMessage>().GetList();
        // ToList makes a List, which converts implicitly to the Result return type.
        return result.ToList();
    }

    /// <summary>
    /// Unlike the other methods, this returns the bare entity rather than a Result.
    /// </summary>
    public async Task<BlacklistedMonCheckErrorMessage> GetBlacklistedMonCheckErrorMessagesById(int i3d)
    {
        var result = await Session.GetGenericDAO<BlacklistedMonCheckErrorMessage>().GetById(i3d);
        return result;
    }

    public async Task<Result<List<BlacklistedMonCheckErrorMessage>>> SaveOrUpdateBlacklistedMonCheckErrorMessages(List<BlacklistedMonCheckErrorMessage> errorMessages)
    {
        foreach (var errorMessage in errorMessages)
        {
            // Each message is saved on its own, and Sync runs once after the loop. An empty list
            // skips saving but still calls Sync and returns the empty list.
            await Session.GetGenericDAO<BlacklistedMonCheckErrorMessage>().SaveOrUpdate(errorMessage, true, false);
        }

        await _errorHandlingService.Sync();

        return errorMessages;
    }

    public async Task<Result> DeleteBlacklistedMonCheckErrorMessages(BlacklistedMonCheckErrorMessage errorMessage)
    {
        await Session.GetGenericDAO<BlacklistedMonCheckErrorMessage>().Delete(errorMessage, true);
        // Sync runs only after the delete has been awaited, so it sees the removal.
        await _errorHandlingService.Sync();
        return Result.AsSuccess();
    }
}
