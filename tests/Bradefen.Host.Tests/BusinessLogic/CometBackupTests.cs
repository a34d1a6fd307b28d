/*
 * Checks CometBackupWebServiceBL on the program's mappings with the CometClients and
 * BackupDeviceInformation tables created. The test saves a client DTO and expects a new I3D, saves
 * the changed DTO again and expects the same I3D, then saves and deletes one backup device
 * information record. A null delete must give an Error result. A second, plain session afterwards
 * checks what actually reached the tables.
 */
using Bradefen.BusinessLogic.WebServices.Comet;
using Bradefen.DAO;
using Bradefen.Data.Entities.Comet;
using Bradefen.Interfaces.BL;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Comet;

namespace Bradefen.Host.Tests.BusinessLogic;

/// <summary>
/// The Comet backup records of the REST partial on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
public sealed class CometBackupTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"comet-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public CometBackupTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["CometClients", "BackupDeviceInformation"],
            typeof(DAO.Mappings.Comet.CometClientsMaps), typeof(DAO.Mappings.Comet.BackupDeviceInformationMaps));
    }

    [Fact]
    public async Task CometRecords_AreSavedAsTheirEntities_UpdatedByI3D_AndDeletedByI3D()
    {
        // The client's key is kept outside the session scope so the final checks could use it.
        int clientI3D;
        using (var session = new DAOSession(_sessionFactory))
        {
            var bl = new CometBackupWebServiceBL(session);
            // A new DTO has no I3D, so a positive I3D shows the row was inserted and its key
            // returned in the DTO.
            var client = Assert.Single(await bl.SaveOrUpdateCometClients([new CometClientsDTO { Name = "c1", Username = "u", Password = "p", VaultName = "v", VaultId = "1" }]));
            Assert.True(client.I3D > 0);
            clientI3D = client.I3D;
            client.Name = "c2";
            // The returned DTO goes back with its I3D; the same I3D here and the single row at the
            // end show it was updated, not inserted again.
            Assert.Equal(clientI3D, Assert.Single(await bl.SaveOrUpdateCometClients([client])).I3D);

            // CometClientI3D refers to the client saved above.
            var information = await bl.SaveOrUpdateBackupDeviceInformation(new BackupDeviceInformationDTO { DeviceI3D = 5, CometClientI3D = clientI3D, BackupDeviceGuid = "g" });
            Assert.Equal(ResultStatus.Success, (await bl.DeleteBackupDeviceInformation(information)).Status);
            // Null must give an Error result instead of throwing.
            Assert.Equal(ResultStatus.Error, (await bl.DeleteBackupDeviceInformation(null)).Status);
        }

        // The plain NHibernate session is opened after the DAOSession is disposed, so it reads the
        // rows as they were written.
        using var check = _sessionFactory.OpenSession();
        Assert.Equal("c2", Assert.Single(check.Query<CometClients>().ToList()).Name);
        // An empty table shows the deletion reached the database.
        Assert.Empty(check.Query<BackupDeviceInformation>().ToList());
    }

    public void Dispose()
    {
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
