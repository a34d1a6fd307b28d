using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Services;
using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Data.Entities.RMMMonitoring.ErrorHandling;
using Bradefen.DAO;
using Bradefen.Interfaces.RMMMonitoring;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NHibernate.Criterion;
using NLog;

namespace Bradefen.BusinessLogic.RMMMonitoring.ErrorHandling;

public class MonCheckErrorHandlingService : IMonCheckErrorHandlingService, ISharedService
{
    /// <summary>
    /// Only Sync fills this list, so it must run before any failed result reaches the blacklist
    /// test in ValidateErrorMessages.
    /// </summary>
    private List<BlacklistedMonCheckErrorMessage> _blacklistedErrorMessages;
    private Dictionary<int, (bool FilterActivated, DateTime LastQueryTime)> _checkSettings;

    public async Task Sync()
    {
        using var session = new DAOSession();
        _blacklistedErrorMessages = (await session.GetGenericDAO<BlacklistedMonCheckErrorMessage>().GetList()).ToList();
    }

    public void ValidateErrorMessages(List<MonCheckDeviceResult> deviceResults)
    {
        // The settings cache is created on first use and lives as long as the shared service,
        // keyed by check I3D.
        _checkSettings ??=new Dictionary<int, (bool FilterActivated, DateTime LastQueryTime)>();

        // We go over all 'CheckResults' to validate them. Only failed checks need to be validated.
        // Definition: 'CheckResult == 0' says that the check is successful.
        foreach (var result in deviceResults.Where(result => result.CheckResult != MonCheckResult.Success))
        {
            // We first fetch the check config from the dictionary we use as a cache
            if (!_checkSettings.TryGetValue(result.CheckI3D, out var checkConfiguration) || checkConfiguration.LastQueryTime < DateTime.Now.AddMinutes(-10))
            {
                // The caching time has been exceeded, so we load the check again to get the database value
                using var session = new DAOSession();

                // Reached only on a cache miss or when the entry is older than ten minutes, so a
                // changed filter flag shows up at most ten minutes late.
                var monCheck = session.GetSession().QueryOver<MonCheck>()
                    .Where(check => check.I3D == result.CheckI3D)
                    .SingleOrDefault();

                if (monCheck == null)
                {
                    // An unknown check is not cached, so it is looked up again on every call and
                    // its result stays as it is.
                    continue;
                }

                // We update the value from the db in the cache
                if (_checkSettings.TryGetValue(monCheck.I3D, out var currentCheckConfiguration))
                {
                    // The tuple is a copy, so it has to be written back into the dictionary for
                    // the new values to take effect.
                    currentCheckConfiguration.LastQueryTime = DateTime.Now;
                    currentCheckConfiguration.FilterActivated = monCheck.FilterErrorMessageForBlacklistedErrors;
                    _checkSettings[monCheck.I3D] = currentCheckConfiguration;
                }
                else
                {
                    _checkSettings.Add(monCheck.I3D, (monCheck.FilterErrorMessageForBlacklistedErrors, DateTime.Now));
                }
            }

            // If the error filter is activated we check if the errors are backlisted and set the result to success
            if (_checkSettings.TryGetValue(result.CheckI3D, out var checkSetting) && checkSetting.FilterActivated &&
                _blacklistedErrorMessages.Any(blockedError => result.CheckOutput.Contains(blockedError.ErrorMessage)))
            {
                result.CheckResult = MonCheckResult.Success;

                try
                {
                    // The success flag is set before parsing, so output that is not a JSON object
                    // still counts as a success, just without the added note.
                    var jsonOutput = JsonConvert.DeserializeObject<JObject>(result.CheckOutput);

                    jsonOutput["Message"] = "Due to blocked error message settings, this check result was set to success.\n" + jsonOutput["Message"];

                    result.CheckOutput = JsonConvert.SerializeObject(jsonOutput);
                }
                catch (Exception ex)
                {
                    LogManager.GetCurrentClassLogger().Error("Error while modifying the check output messages during the error message filtering: " + ex.Message);
                }
            }
        }
    }
}
