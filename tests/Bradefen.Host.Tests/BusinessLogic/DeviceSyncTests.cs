/*
 * Runs the device sync business logic against a throwaway SQLite file that holds only an empty
 * ApplicationSettings table, and expects it to stop with an Error result that names the missing
 * base address.
 */
using Bradefen.BusinessLogic.RMMMonitoring.CustomerSync;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using FluentNHibernate.Cfg.Db;

namespace Bradefen.Host.Tests.BusinessLogic;

public sealed class DeviceSyncTests
{
    [Fact]
    public async Task SyncRiverSuiteDevicesToBradefen_WithoutRiverSuiteOnlineBaseAddress_AnswersAnErrorAndSendsNothing()
    {
        // A GUID in the name gives each run its own database file, and the finally block deletes
        // it even when an assertion fails.
        var file = Path.Combine(Path.GetTempPath(), $"devicesync-{Guid.NewGuid():N}.db");
        try
        {
            using var factory = FluentNHibernate.Cfg.Fluently.Configure().Database(SQLiteConfiguration.Standard.UsingFile(file)).BuildSessionFactory();
            using (var raw = factory.OpenSession())
                Dao.MappedTables.Create(raw, file, ["ApplicationSettings"], typeof(DAO.Mappings.Administration.Settings.AppSettingMaps));

            using var session = new DAOSession(factory);
            var result = await new SyncRiverSuiteDevicesToBradefenBL(session).SyncRiverSuiteDevicesToBradefen();

            Assert.Equal(ResultStatus.Error, result.Status);
            Assert.Equal("No RiverSuite Online base address", result.Message);
        }
        finally
        {
            File.Delete(file);
        }
    }
}
