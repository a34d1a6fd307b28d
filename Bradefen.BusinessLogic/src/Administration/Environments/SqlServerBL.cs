using System.Text.RegularExpressions;
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Environments;

/// <summary>
/// Checks of the connected database that the host runs before it updates and serves it.
/// </summary>
public class SqlServerBL : BaseBL
{
    public SqlServerBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Checks that the database holds a database version (setting DBVersion), i.e. that it is a
    /// database of this program that the update scripts can work on.
    /// </summary>
    public async Task<Result> CheckDatabaseVersion()
    {
        var version = await GetDatabaseVersion();
        if (!version.HasValue)
        {
            return Result.AsError("Die Datenbank hat keine Datenbankversion (Stammdat I3D 2); sie ist keine Datenbank dieses Programms.");
        }
        return Result.AsSuccess($"Datenbankversion {version.Value}.");
    }

    /// <summary>
    /// Checks that the database is not newer than this web service: its version must not be higher
    /// than the highest update script (ScriptMethod&lt;number&gt;) this web service holds.
    /// </summary>
    public async Task<Result> CheckDatabaseMatchesWebService()
    {
        var version = await GetDatabaseVersion();
        var latestScript = GetLatestScriptNumber();
        if (version.HasValue && version.Value > latestScript)
        {
            return Result.AsError($"Die Datenbank (Version {version.Value}) ist neuer als dieser Web-Service (Version {latestScript}). Bitte den Web-Service aktualisieren.");
        }
        return Result.AsSuccess();
    }

    private async Task<int?> GetDatabaseVersion()
    {
        var settings = await new AppSettingsBL(Session).GetSettings(AppSettingsConst.DBVersion);
        return settings.GetInt(AppSettingsConst.DBVersion);
    }

    /// <summary>
    /// The highest number of the update script classes (ScriptMethod&lt;number&gt;) in this assembly.
    /// </summary>
    internal static int GetLatestScriptNumber()
    {
        return typeof(SqlServerBL).Assembly.GetTypes()
            .Select(t => Regex.Match(t.Name, @"^ScriptMethod(\d+)$"))
            .Where(m => m.Success)
            .Select(m => int.Parse(m.Groups[1].Value))
            .DefaultIfEmpty(0)
            .Max();
    }
}
