/*
 * Runs once when the host starts and tries to turn on two-factor authentication for each stored
 * Comet backup user account that has no saved TOTP secret yet. It loads all accounts, decrypts
 * their passwords with the hotline master key, and then checks which account ids already have a
 * secret. For each account without one, it logs in to the customer's Comet server, asks for a new
 * TOTP secret, stores it through the web service, fetches a current code for the account and
 * validates that code with the server. A failing step is logged and the account is skipped, with a
 * logout once a login has succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.BradefenConfigDb;
using Bradefen.BusinessLogic.RMMMonitoring.RmmBackup;
using Bradefen.BusinessLogic.WebServices.Comet;
using Bradefen.Common.TextCoding;
using Bradefen.DAO;
using Bradefen.Data.Entities.Comet;
using Microsoft.Extensions.Hosting;
using NHibernate.Criterion;
using NLog;

namespace Bradefen.Host.AspNetCore.Zenvirix;

public class Activate2FaForCometUserAccounts : BackgroundService
{
    private readonly Logger _logger = LogManager.GetCurrentClassLogger();
    
    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        var rmmBackupApi = new RmmBackupApi();
        List<CometClients> cometUserAccounts;

        using (var session = new DAOSession())
        {
            // Passwords are decrypted in memory inside this session because DecryptText uses it to
            // read the master key, which it fetches again for each account.
            cometUserAccounts = (await session.GetSession().QueryOver<CometClients>().ListAsync()).ToList();

            foreach (var userAccount in cometUserAccounts)
            {
                userAccount.Password = await DecryptText(userAccount.Password, session);
            }
        }

        using var localSession = new DAOSession();

        var cometUserAccountsSecrets = await localSession.GetSession().QueryOver<CometBackupUserAccountSecretKey>()
            .Where(secret => secret.CometClientI3D.IsIn(cometUserAccounts.Select(user => user.I3D).ToList())).ListAsync();
        var userAccountHasSecret = cometUserAccounts.ToDictionary(userAccount => userAccount,
            userAccount => cometUserAccountsSecrets.FirstOrDefault(secret => secret.CometClientI3D == userAccount.I3D) != null);

        // With no accounts at all, All returns true, so an empty table also ends the service here.
        if (userAccountHasSecret.All(x => x.Value))
        {
            return;
        }

        var cometbackupWebService = new CometBackupWebServiceBL(localSession);

        foreach (var account in userAccountHasSecret.Where(enabled => !enabled.Value))
        {
            var profile = localSession.GetSession().QueryOver<CometCredentials>()
                .Where(x => x.CustomerI3D == account.Key.OwnCustomerI3D).List().FirstOrDefault();

            // A null profile, meaning no credentials for the customer, is logged and the account is
            // skipped.
            if (profile == null)
            {
                _logger.Error($"Could not load comet credentials for user {account.Key.Username}");
                continue;
            }

            // The lookup by I3D yields the account that carries the decrypted password, while the
            // credentials profile supplies only the server address.
            var app = await rmmBackupApi.LoginCometClient((cometUserAccounts.First(userAccount => userAccount.I3D == account.Key.I3D)), profile.ServerAddress);
          
            // A failed login skips the account without calling Logout, since no session was
            // opened.
            if (!app.SessionStatus) continue;
            
            var accountHash = await app.GetUserAccountProfile();
            
            if (string.IsNullOrWhiteSpace(accountHash?.Data?.ProfileHash))
            {
                _logger.Error($"Could not load userprofile hash of user {account.Key.Username}");
                continue;
            }

            var newTotpSecret = await app.GenerateNewTotpSecretForUserAccount(accountHash.Data.ProfileHash);
            if (newTotpSecret.Status != Bradefen.Interfaces.BL.ResultStatus.Success ||
                string.IsNullOrWhiteSpace(newTotpSecret?.Data?.URL))
            {
                _logger.Error($"2FA konnte nicht aktiviert werden: {newTotpSecret.Message}");
                await app.Logout();
                continue;
            }

            // The secret is taken from the last '&'-separated pair of the URL, after its last '='.
            // For "a=1&secret=XYZ" this gives "XYZ". A URL without '&' or '=' yields the whole
            // string or its tail instead.
            var urlParts = newTotpSecret.Data.URL.Split('&');
            var secretPart = urlParts.LastOrDefault()?.Split('=').LastOrDefault();
            
            var saveSecret = await cometbackupWebService.SaveOrUpdateCometBackupUserAccountSecretKey(new TaldaLia.Bradefen.WebServices.Entities.Comet.CometBackupUserAccountSecretKeyDTO()
            {
                SecretKey = secretPart,
                CometClientI3D = account.Key.I3D
            });

            if (saveSecret.Status != Bradefen.Interfaces.BL.ResultStatus.Success)
            {
                _logger.Error($"2FA Secret konnte nicht gespeichert werden: {saveSecret.Message}");
                await app.Logout();
                continue;
            }
            
            // The code is requested by account id alone, after the secret has been stored, so the
            // save has to come first.
            var totpResult = await cometbackupWebService.GetCometUserAccountOtp(account.Key.I3D);
            if (totpResult.Status != Bradefen.Interfaces.BL.ResultStatus.Success ||
                string.IsNullOrWhiteSpace(totpResult?.Data))
            {
                _logger.Error($"TOTP Key konnte nicht geladen werden: {totpResult.Message}");
                await app.Logout();
                continue;
            }
            
            var valideTotp = await app.ValidateTotpUserAccount(totpResult.Data, newTotpSecret.Data.ProfileHash);

            // Activation counts only when the call succeeds and the server answers with status
            // 200.
            if (valideTotp.Status != Bradefen.Interfaces.BL.ResultStatus.Success || valideTotp.Data?.Status != 200)
            {
                _logger.Error($"2FA konnte nicht aktiviert werden: {valideTotp.Message}");
                await app.Logout();
                continue;
            }
            
            // The Comet session is closed on success too, just as each failure branch above does.
            await app.Logout();
        }
    }
    
    private async Task<string> DecryptText(string text, DAOSession session)
    {
        var crypto = new AESCryptoLogic();
        
        var hotlineMasterLogin = await new BradefenConfigurationDbBL(session).GetHotlineMasterKey();
        
        // Decryption stops here unless the master key is present and not blank.
        Core.Guard.Not(string.IsNullOrWhiteSpace(hotlineMasterLogin.Data));

        return crypto.DecryptText(text, hotlineMasterLogin.Data);
    }
}
