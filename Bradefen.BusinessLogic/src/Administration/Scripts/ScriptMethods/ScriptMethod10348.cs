/*
 * Counts the rows of dbo.AccountCustomers and, when there are more than five, loads the
 * UseLegacyMode application setting, sets it to true and saves it. A failed count is returned as
 * its own Error Result, and every other path returns success.
 */
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Sets the legacy feature toggle if there are more than five customers
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10348 : IScriptMethod
    {
        public int ScriptNumber => 10348;

        public Version ApplicationVersion => new Version(2, 0, 31, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.Script;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // ExecuteScalar<int> wraps the COUNT(*) value in a Result, so its Data field holds the
            // number of customer rows.
            var customerCountResult = await session.Advanced.RawSqlAccess.ExecuteScalar<int>("SELECT COUNT(*) FROM dbo.AccountCustomers");

            if (customerCountResult.Status == ResultStatus.Error)
            {
                return customerCountResult;
            }

            // The comparison is strictly greater: 5 customers leave the setting untouched, while 6
            // turn legacy mode on.
            if (customerCountResult.Data > 5)
            {
                // The settings are loaded for update before changing them, and the three calls
                // must run in this order: load, UpdateBool, then SaveSettings.
                var updateSettings = await new Settings.AppSettingsBL(session).GetSettingsForUpdate(Interfaces.Administration.Settings.ApplicationSettingID.UseLegacyMode);

                updateSettings.UpdateBool(Interfaces.Administration.Settings.ApplicationSettingID.UseLegacyMode, true);

                await updateSettings.SaveSettings();
            }

            // Success is also returned when the count is five or fewer and no setting changed.
            return Result.AsSuccess();
        }
    }
}
