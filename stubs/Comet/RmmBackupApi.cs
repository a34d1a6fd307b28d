// Plain stand-in for the client of the Comet backup server (the server at the address of a customer's CometCredentials,
// on which the RMM backup's user accounts live). Neither that client nor the server is part of this program. Only the
// members the server's code calls: a login answers a session that is not open (no Comet server is reachable from here),
// so the callers skip the account; the other calls answer an error. Nothing is sent and no data is made up.
using System.Threading.Tasks;
using Bradefen.Data.Entities.Comet;
using Bradefen.Interfaces.BL;
using NLog;

namespace Bradefen.BusinessLogic.RMMMonitoring.RmmBackup;

public class RmmBackupApi
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    public Task<RmmBackupUserSession> LoginCometClient(CometClients userAccount, string serverAddress)
    {
        Logger.Warn($"Comet backup account {userAccount?.Username} on {serverAddress}: no Comet server is reachable (the Comet client is not part of this program)");
        return Task.FromResult(new RmmBackupUserSession());
    }
}

/// <summary>
/// A user account's session on the Comet server; never open here.
/// </summary>
public class RmmBackupUserSession
{
    private const string NotReachable = "No Comet server is reachable.";

    public bool SessionStatus { get; }

    public Task<Result<RmmBackupUserProfile>> GetUserAccountProfile() => Task.FromResult(Result<RmmBackupUserProfile>.AsError(NotReachable));

    public Task<Result<RmmBackupTotpSecret>> GenerateNewTotpSecretForUserAccount(string profileHash) => Task.FromResult(Result<RmmBackupTotpSecret>.AsError(NotReachable));

    public Task<Result<RmmBackupTotpValidation>> ValidateTotpUserAccount(string otp, string profileHash) => Task.FromResult(Result<RmmBackupTotpValidation>.AsError(NotReachable));

    public Task Logout() => Task.CompletedTask;
}

public class RmmBackupUserProfile
{
    public string ProfileHash { get; set; }
}

public class RmmBackupTotpSecret
{
    public string URL { get; set; }

    public string ProfileHash { get; set; }
}

public class RmmBackupTotpValidation
{
    public int Status { get; set; }
}
