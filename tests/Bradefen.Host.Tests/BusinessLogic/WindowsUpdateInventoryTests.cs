/*
 * Seeds Windows updates and their per-device rows into a throwaway SQLite file, runs
 * WindowsUpdateCollectionWebServiceBL.SaveInventoriedUpdates with a device's current inventory,
 * and reads the rows back. Seeding, the call and the check each use their own DAOSession, disposed
 * before the next one opens. In the first test, a not-installed update that the inventory no
 * longer lists must become Obsolete, the listed one must keep its state, and no row may be
 * deleted. In the second, an installed update reported again must keep its single row.
 */
using Bradefen.BusinessLogic.WebServices.WinUpdate;
using Bradefen.DAO;
using Bradefen.DAO.Mappings.WinUpdate;
using Bradefen.Data.Entities.WinUpdate.Update;
using FluentNHibernate.Cfg.Db;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Update;

namespace Bradefen.Host.Tests.BusinessLogic;

public sealed class WindowsUpdateInventoryTests
{
    [Fact]
    public async Task SaveInventoriedUpdates_MarksAPendingUpdateNoLongerInventoriedObsolete_AndKeepsAListedOne()
    {
        // Each test creates its own file under a fresh GUID and deletes it in the finally block.
        var file = Path.Combine(Path.GetTempPath(), $"wuinventory-{Guid.NewGuid():N}.db");
        try
        {
            // Both mappings serve the session factory and the table creation, so the two tables
            // match the entity mappings.
            Type[] mappings = [typeof(WindowsUpdateMaps), typeof(WindowsUpdateDeviceInformationMaps)];
            using var factory = FluentNHibernate.Cfg.Fluently.Configure().Database(SQLiteConfiguration.Standard.UsingFile(file))
                .Mappings(m => { foreach (var mapping in mappings) m.FluentMappings.Add(mapping); }).BuildSessionFactory();
            using (var raw = factory.OpenSession())
                Dao.MappedTables.Create(raw, file, ["WindowsUpdates", "WindowsUpdateDeviceInformation"], mappings);

            // The same device ID is used for the seed rows, the inventory call and the final
            // query.
            const int deviceI3D = 5;
            using (var seed = new DAOSession(factory))
            {
                foreach (var updateId in new[] { "listed", "dropped" })
                {
                    // The update ID doubles as the title, and the I3D that Save returns links the
                    // device row to its update through WinUpdateI3D.
                    var update = await seed.GetGenericDAO<WindowsUpdate>().Save(new WindowsUpdate
                        { Title = updateId, KBArticle = "KB1", UpdateID = updateId, Languages = "de", LastDeploymentChangeTime = DateTime.Today });
                    await seed.GetGenericDAO<WindowsUpdateDeviceInformation>().Save(new WindowsUpdateDeviceInformation
                        { WinUpdateI3D = update.I3D, UpdateID = updateId, DeviceI3D = deviceI3D, InstallStatus = WindowsUpdateInstallState.NotInstalled });
                }
            }

            using (var session = new DAOSession(factory))
            {
                // Only "listed" is reported, so "dropped" is the pending update that has left the
                // inventory.
                await new WindowsUpdateCollectionWebServiceBL(session).SaveInventoriedUpdates([new WindowsUpdateDeviceDTO
                {
                    Update = new WindowsUpdateDTO { UpdateID = "listed" },
                    DeviceInformation = new WindowsUpdateDeviceInformationDTO { UpdateID = "listed", IsDownloaded = true },
                    Categories = [],
                }], deviceI3D);
            }

            using var check = new DAOSession(factory);
            var states = (await check.GetGenericDAO<WindowsUpdateDeviceInformation>().GetList(x => x.DeviceI3D == deviceI3D))
                .ToDictionary(x => x.UpdateID, x => x.InstallStatus);
            // Two rows means the dropped update was marked rather than deleted.
            Assert.Equal(2, states.Count);
            Assert.Equal(WindowsUpdateInstallState.Obsolete, states["dropped"]);
            // The listed update stays NotInstalled although the inventory reports it as
            // downloaded.
            Assert.Equal(WindowsUpdateInstallState.NotInstalled, states["listed"]);
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public async Task SaveInventoriedUpdates_ReusesTheRowOfAnInstalledUpdate_InsteadOfAddingASecond()
    {
        var file = Path.Combine(Path.GetTempPath(), $"wuinventory-{Guid.NewGuid():N}.db");
        try
        {
            Type[] mappings = [typeof(WindowsUpdateMaps), typeof(WindowsUpdateDeviceInformationMaps)];
            using var factory = FluentNHibernate.Cfg.Fluently.Configure().Database(SQLiteConfiguration.Standard.UsingFile(file))
                .Mappings(m => { foreach (var mapping in mappings) m.FluentMappings.Add(mapping); }).BuildSessionFactory();
            using (var raw = factory.OpenSession())
                Dao.MappedTables.Create(raw, file, ["WindowsUpdates", "WindowsUpdateDeviceInformation"], mappings);

            const int deviceI3D = 5;
            using (var seed = new DAOSession(factory))
            {
                var update = await seed.GetGenericDAO<WindowsUpdate>().Save(new WindowsUpdate
                    { Title = "done", KBArticle = "KB1", UpdateID = "done", Languages = "de", LastDeploymentChangeTime = DateTime.Today });
                await seed.GetGenericDAO<WindowsUpdateDeviceInformation>().Save(new WindowsUpdateDeviceInformation
                    { WinUpdateI3D = update.I3D, UpdateID = "done", DeviceI3D = deviceI3D, InstallStatus = WindowsUpdateInstallState.Installed });
            }

            using (var session = new DAOSession(factory))
            {
                // The inventory reports the installed update again with the same state.
                await new WindowsUpdateCollectionWebServiceBL(session).SaveInventoriedUpdates([new WindowsUpdateDeviceDTO
                {
                    Update = new WindowsUpdateDTO { UpdateID = "done" },
                    DeviceInformation = new WindowsUpdateDeviceInformationDTO { UpdateID = "done", InstallStatus = WindowsUpdateInstallState.Installed },
                    Categories = [],
                }], deviceI3D);
            }

            using var check = new DAOSession(factory);
            // Assert.Single fails if the call added a second row for the same update and device.
            var row = Assert.Single(await check.GetGenericDAO<WindowsUpdateDeviceInformation>().GetList(x => x.DeviceI3D == deviceI3D));
            Assert.Equal(WindowsUpdateInstallState.Installed, row.InstallStatus);
        }
        finally
        {
            File.Delete(file);
        }
    }
}
