/*
 * Runs AppSettingsBL and SqlServerBL on an NHibernate session over a temporary database file. The
 * constructor creates the Stammdat table by hand and the ApplicationSettings table from the
 * program's mapping, then stores one Stammdat row for GlobalEmailPrefix with the text 'old'.
 * Settings are read with GetSettings, or changed on the object from GetSettingsForUpdate and
 * written with SaveSettings. The tests expect AppSettingsConst keys to live in Stammdat and
 * ApplicationSettingID keys in ApplicationSettings, and the database checks to compare the stored
 * DBVersion with the latest script number.
 */
using Bradefen.BusinessLogic.Administration.Environments;
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.DAO;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.BL;
using FluentNHibernate.Cfg.Db;
using NHibernate;

namespace Bradefen.Host.Tests.BusinessLogic;

/// <summary>
/// Settings and database checks on a real NHibernate session; a SQLite file stands in for SQL Server.
/// </summary>
public sealed class AppSettingsTests : IDisposable
{
    /// <summary>
    /// Each test class instance gets its own file name; xUnit creates a new instance for every
    /// test, so the tests never share a database.
    /// </summary>
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"settings-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public AppSettingsTests()
    {
        _sessionFactory = FluentNHibernate.Cfg.Fluently.Configure()
            .Database(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        // One column per kind of value (int, text, memo, numeric), with the setting's number as
        // I3D.
        session.CreateSQLQuery("create table Stammdat (I3D int primary key, Wert int, WertText text, WertMemo text, WertNum numeric)").ExecuteUpdate();
        // ApplicationSettings as the program's mapping of AppSetting creates it.
        Dao.MappedTables.Create(session, _file, ["ApplicationSettings"], typeof(DAO.Mappings.Administration.Settings.AppSettingMaps));
        // The row's I3D is the key's integer value, which is how the BL finds the setting.
        session.CreateSQLQuery("insert into Stammdat (I3D, WertText) values (:id, 'old')").SetParameter("id", (int)AppSettingsConst.GlobalEmailPrefix).ExecuteUpdate();
    }

    [Fact]
    public async Task SaveSettings_UpdatesStoredRowsAndInsertsMissingOnes_InTheTableOfTheKey()
    {
        using (var session = new DAOSession(_sessionFactory))
        {
            // Both keys share one update object; ESRActive has no row yet, so SaveSettings must
            // insert it while updating the GlobalEmailPrefix row.
            var updates = await new AppSettingsBL(session).GetSettingsForUpdate(AppSettingsConst.GlobalEmailPrefix, AppSettingsConst.ESRActive);
            Assert.Equal("old", updates.GetString(AppSettingsConst.GlobalEmailPrefix));
            updates.UpdateString(AppSettingsConst.GlobalEmailPrefix, "[B]");
            updates.UpdateBool(AppSettingsConst.ESRActive, true);
            await updates.SaveSettings();

            // An ApplicationSettingID key goes through the same BL but must be written to the
            // other table.
            var appUpdates = await new AppSettingsBL(session).GetSettingsForUpdate(ApplicationSettingID.BradefenSystemUser);
            appUpdates.UpdateInt(ApplicationSettingID.BradefenSystemUser, 12);
            await appUpdates.SaveSettings();
        }

        // A second session reads the values back from the database rather than from the first
        // session's cache.
        using (var session = new DAOSession(_sessionFactory))
        {
            var bl = new AppSettingsBL(session);
            var settings = await bl.GetSettings(AppSettingsConst.GlobalEmailPrefix, AppSettingsConst.ESRActive);
            Assert.Equal("[B]", settings.GetString(AppSettingsConst.GlobalEmailPrefix));
            Assert.True(settings.GetBool(AppSettingsConst.ESRActive));
            Assert.Equal(12, (await bl.GetSettings(ApplicationSettingID.BradefenSystemUser)).GetInt(ApplicationSettingID.BradefenSystemUser));
            // Same number, other table: the ApplicationSettings row is not a Stammdat row.
            Assert.Null((await bl.GetSettings((AppSettingsConst)(int)ApplicationSettingID.BradefenSystemUser)).GetInt((AppSettingsConst)(int)ApplicationSettingID.BradefenSystemUser));
        }
    }

    [Fact]
    public async Task DatabaseChecks_NeedADatabaseVersion_NotNewerThanTheLatestScript()
    {
        using var session = new DAOSession(_sessionFactory);
        var bl = new SqlServerBL(session);
        // Before any DBVersion row exists, the version check must give Error.
        Assert.Equal(ResultStatus.Error, (await bl.CheckDatabaseVersion()).Status);

        var updates = await new AppSettingsBL(session).GetSettingsForUpdate(AppSettingsConst.DBVersion);
        // A stored version equal to the latest script number passes both checks.
        updates.UpdateInt(AppSettingsConst.DBVersion, SqlServerBL.GetLatestScriptNumber());
        await updates.SaveSettings();
        Assert.Equal(ResultStatus.Success, (await bl.CheckDatabaseVersion()).Status);
        Assert.Equal(ResultStatus.Success, (await bl.CheckDatabaseMatchesWebService()).Status);

        // The same update object is saved a second time; one more than the latest script must make
        // the web-service check fail.
        updates.UpdateInt(AppSettingsConst.DBVersion, SqlServerBL.GetLatestScriptNumber() + 1);
        await updates.SaveSettings();
        Assert.Equal(ResultStatus.Error, (await bl.CheckDatabaseMatchesWebService()).Status);
    }

    /// <summary>
    /// Dispose runs after each test, so that test's session factory and database file go with it.
    /// </summary>
    public void Dispose()
    {
        _sessionFactory.Dispose();
        File.Delete(_file);
    }
}
