/*
 * Exercises org units, device lists, network maps, key protectors, diagrams, contracts, operating
 * systems and VM cleanup through BradefenRestService against a temporary SQLite file. The
 * constructor creates the tables, seeds four devices with raw SQL and points the shared DAOFactory
 * instance at this session factory by reflection; Dispose reverses that and deletes the file.
 * Several tests rely on the seeded devices to tie a device id to its short name or its customer.
 * Each test either saves through the service and reads back by filter or key, or deletes and
 * checks what is left.
 */
using Bradefen.DAO;
using Bradefen.DAO.Mappings.DocuBoard;
using Bradefen.DAO.Mappings.Monitoring.Contracts;
using Bradefen.DAO.Mappings.Monitoring.Nable.Asset;
using Bradefen.DAO.Mappings.Monitoring.Nable.Asset.Bitlocker;
using Bradefen.DAO.Mappings.Monitoring.Nable.Asset.NetworkMap;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Contracts;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Host.Services;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Bitlocker;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using System.Drawing;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Bitlocker;
using TaldaLia.Bradefen.WebServices.RestRequests;
using TaldaLia.Bradefen.WebServices.RestRequests.Monitoring;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The REST asset-management partials (14, 24, ...) on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class AssetManagementRestTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"assetrest-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public AssetManagementRestTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["AssetManagementOrgUnits", "AssetManagementOrgUnitToItems", "AssetManagementDevices", "AssetManagementBitlockerInformation", "AssetManagementBitlockerInformationKeyProtectors",
            "AssetManagementDiagrams", "AssetManagementDiagramPreviews", "AssetManagementContracts", "AssetManagementContractToItems",
            "NetworkMapViews", "NetworkMapItems", "AssetManagementOS", "AssetManagementOSFeatures",
            "AssetManagementVMMachines", "AssetManagementVMSnapshots", "AssetManagementVMHardwares", "AssetManagementVMHardwareDevices"],
            typeof(AssetManagementOrgUnitMaps), typeof(AssetManagementOrgUnitToItemMaps), typeof(AssetManagementDeviceMaps),
            typeof(AssetManagementBitlockerInformationMaps), typeof(AssetManagementBitlockerInformationKeyProtectorMaps),
            typeof(AssetManagementDiagramMaps), typeof(AssetManagementDiagramPreviewMaps),
            typeof(AssetManagementContractMaps), typeof(AssetManagementContractToItemMaps),
            typeof(NetworkMapViewMaps), typeof(NetworkMapItemMaps), typeof(NetworkMapConnectorMaps), typeof(AssetManagementOSMaps), typeof(AssetManagementOSFeatureMaps),
            typeof(AssetManagementVMMachineMaps), typeof(AssetManagementVMSnapshotMaps), typeof(AssetManagementVMHardwareMaps), typeof(AssetManagementVMHardwareDeviceMaps));
        // Devices 5 and 6 are active for customer 7, device 8 belongs to customer 7 but is marked
        // deleted, and device 9 belongs to customer 3; raw SQL runs at once, so no Flush is
        // needed.
        session.CreateSQLQuery("INSERT INTO AssetManagementDevices (I3D, KundenI3D, ShortName, Deleted) VALUES (5, 7, 'pc5', 0), (6, 7, 'pc6', 0), (8, 7, 'pc8', 1), (9, 3, 'pc9', 0)").ExecuteUpdate();
        // The DAOFactory collection keeps this class from running in parallel with the other test
        // classes that swap the same instance.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task DeviceAddedToASavedUnit_IsListedAmongItsItems_UntilRemoved()
    {
        using var service = new BradefenRestService();
        // The save returns the stored unit; its I3D links the item added below.
        var unit = (await service.SaveOrUpdateAssetManagementOrgUnit(new Request<SaveOrUpdateAssetManagementOrgUnitRequest> { Data = new() { Name = "Accounting", CustomerI3D = 7 } })).Result.Single();
        // The item refers to device 5 by ObjectI3D, with the device object kind.
        await service.AddItemToUnit(new Request<AddItemToUnitRequest> { Data = new() { Items =
            [new AssetManagementOrgUnitToItemDTO { OrgUnitI3D = unit.I3D, ObjectKind = BradefenObjectKindNumeric.AssetManagementDeviceClass, ObjectI3D = 5 }] } });

        var items = (await service.GetItemsFromOrgUnit(new Request<int> { Data = unit.I3D })).Result.Single();
        // The unit's items are resolved against the seeded devices, so device 5 is listed among
        // WindowsDevices with its short name pc5.
        Assert.Equal("pc5", Assert.Single(items.WindowsDevices).ShortName);
        Assert.Equal("Accounting", Assert.Single((await service.GetAllOrgUnitsFromCustomer(new Request<int> { Data = 7 })).Result).Name);

        // ItemsI3Ds holds 5, the ObjectI3D that was added.
        await service.RemoveItemsFromUnit(new Request<RemoveItemsFromUnitRequest> { Data = new() { UnitI3D = unit.I3D, ItemsI3Ds = [5] } });
        Assert.Empty((await service.GetItemsFromOrgUnit(new Request<int> { Data = unit.I3D })).Result.Single().WindowsDevices);
    }

    [Fact]
    public async Task ServiceWorkState_IsStored_AndTheCustomersActiveDevicesAreListed()
    {
        using var service = new BradefenRestService();
        // Only device 6 gets a work state.
        await service.UpdateAssetManagementDeviceServiceWorkState(new Request<UpdateAssetManagementDeviceServiceWorkStateRequest> { Data = new() { DeviceI3D = 6, ServiceWorkStatusType = ServiceWorkStatusType.InWork } });

        var devices = (await service.GetAllActiveAssetManagementDevicesFromCustomer(new Request<AssetManagementDeviceShortFilter> { Data = new() { CustomerI3D = 7 } })).Result;

        // pc8 is left out as deleted and pc9 as another customer's; Order() sorts the names, so
        // the service's return order does not matter.
        Assert.Equal(["pc5", "pc6"], devices.Select(d => d.ShortName).Order());
        Assert.Equal(ServiceWorkStatusType.InWork, devices.Single(d => d.I3D == 6).ServiceWorkStatus);
    }

    [Fact]
    public async Task NetworkMapView_IsReadBackWithItsConnectorsRectangleAndWaypoints()
    {
        using var service = new BradefenRestService();
        // One connector with a rectangle, two waypoints and an end arrow is saved inside the view.
        await service.SaveOrUpdateNetworkMapView(new Request<NetworkMapViewDTO> { Data = new() { CustomerI3D = 7, Text = "LAN", Items =
            [new NetworkMapConnectorDTO { Item = new Rectangle(1, 2, 30, 40), Waypoints = [new Point(5, 6), new Point(7, 8)], EndArrow = "arrow" }] } });

        var view = Assert.Single((await service.GetNetworkMapViewsByFilter(new Request<NetworkMapViewFilter> { Data = new() { CustomerI3D = 7 } })).Result);

        // The view's item list holds the connector under its own type, which IsType checks
        // exactly; Rectangle and Point compare by value.
        var connector = Assert.IsType<NetworkMapConnectorDTO>(Assert.Single(view.Items));
        Assert.Equal(new Rectangle(1, 2, 30, 40), connector.Item);
        Assert.Equal([new Point(5, 6), new Point(7, 8)], connector.Waypoints);
    }

    [Fact]
    public async Task KeyProtectorsDeletedByVolume_LeaveTheOtherVolumesKeyProtectors()
    {
        using var service = new BradefenRestService();
        // The test uses volumes[0] and volumes[1] as the rows for devices 5 and 6, so it relies on
        // the saved list coming back in input order.
        var volumes = (await service.SaveOrUpdateBitlockerInformations(new Request<List<AssetManagementBitlockerInformationDTO>> { Data =
            [new() { ComputerName = "pc5", MountPoint = "C:", CustomerI3D = 7, DeviceI3D = 5 }, new() { ComputerName = "pc6", MountPoint = "C:", CustomerI3D = 7, DeviceI3D = 6 }] })).Result;
        await service.SaveOrUpdateBitlockerInformationKeyProtectors(new Request<List<AssetManagementBitlockerInformationKeyProtectorDTO>> { Data =
            [new() { AssetManagementBitlockerInformationI3D = volumes[0].I3D, KeyProtectorId = "a", KeyFileName = "", RecoveryPassword = "" },
             new() { AssetManagementBitlockerInformationI3D = volumes[1].I3D, KeyProtectorId = "b", KeyFileName = "", RecoveryPassword = "" }] });

        // The filter names only the first volume, so only protector a should be deleted.
        await service.DeleteBitlockerInformationKeyProtectorsByFilter(new Request<AssetManagementBitlockerInformationKeyProtectorFilter> { Data = new() { AssetManagementBitlockerInformationI3Ds = [volumes[0].I3D] } });

        // An empty filter reads all remaining protectors, and one with id b is left.
        var left = (await service.GetBitlockerInformationKeyProtectorsByFilter(new Request<AssetManagementBitlockerInformationKeyProtectorFilter> { Data = new() })).Result;
        Assert.Equal("b", Assert.Single(left).KeyProtectorId);
    }

    [Fact]
    public async Task SavedDiagram_IsFoundByItsText_WithItsPreview()
    {
        using var service = new BradefenRestService();
        // The first diagram carries data and one preview image; the second has a name only.
        Assert.Equal(StatusCode.Success, (await service.SaveDiagram(new Request<AssetManagementDiagramDTO> { Data = new()
            { CustomerI3D = 7, Name = "Office network", DiagramData = "<diagram/>", Images = [new() { Name = "p", Image = [1, 2] }] } })).Status);
        await service.SaveDiagram(new Request<AssetManagementDiagramDTO> { Data = new() { CustomerI3D = 7, Name = "Racks" } });

        // SearchText network matches Office network but not Racks, and IncludePreviewImages brings
        // the preview bytes along.
        var found = (await service.GetDiagrams(new Request<AssetManagementDiagramFilterRequest> { Data = new()
            { Filter = new() { CustomerI3D = 7, SearchText = "network" }, IncludePreviewImages = true } })).Result;

        var diagram = Assert.Single(found);
        Assert.Equal("<diagram/>", diagram.DiagramData);
        Assert.Equal([1, 2], Assert.Single(diagram.Images).Image);
    }

    [Fact]
    public async Task ContractSavedAgain_ReplacesItsItems_AndIsListedForItsCustomerOnly()
    {
        using var service = new BradefenRestService();
        // The returned DTO keeps the contract's I3D, so saving it again below updates the same
        // contract.
        var saved = (await service.SaveAssetManagementContract(new Request<AssetManagementContractDTO> { Data = new()
            { CustomerI3D = 7, ContractNumber = "L-1", Items = [new() { ObjectI3D = 5, ObjectKind = BradefenObjectKindNumeric.AssetManagementDeviceClass }] } })).Result.Single();
        // Saving the changed item list replaces device 5 with device 6 rather than adding to it.
        saved.Items = [new() { ObjectI3D = 6, ObjectKind = BradefenObjectKindNumeric.AssetManagementDeviceClass }];
        await service.SaveAssetManagementContract(new Request<AssetManagementContractDTO> { Data = saved });
        // A contract for customer 3 checks that reading by customer 7 excludes it.
        await service.SaveAssetManagementContract(new Request<AssetManagementContractDTO> { Data = new() { CustomerI3D = 3, ContractNumber = "L-2" } });

        var contract = Assert.Single((await service.GetAllAssetManagementContractsFromCustomer(new Request<int> { Data = 7 })).Result);
        Assert.Equal("L-1", contract.ContractNumber);
        Assert.Equal(6, Assert.Single(contract.Items).ObjectI3D);
    }

    [Fact]
    public async Task OperatingSystemsByCustomer_AreThoseOfItsDevices()
    {
        using var service = new BradefenRestService();
        // OS rows carry only a device id; the customer comes from the seeded devices, with device
        // 5 under customer 7 and device 9 under customer 3.
        await service.SaveAssetManagementOS(new Request<AssetManagementOSDTO> { Data = new() { DeviceI3D = 5, ReportedOS = "Windows 11" } });
        await service.SaveAssetManagementOS(new Request<AssetManagementOSDTO> { Data = new() { DeviceI3D = 9, ReportedOS = "Debian" } });

        var os = await service.GetAssetManagementOSByCustomerId(new Request<int> { Data = 7 });

        Assert.Equal("Windows 11", Assert.Single(os.Result).ReportedOS);
    }

    [Fact]
    public async Task OsFeatureNames_AreListedOnceInOrder()
    {
        using var service = new BradefenRestService();
        // The duplicate b checks that the distinct list holds each name once, sorted, so b, a, b
        // becomes a, b.
        foreach (var name in new[] { "b", "a", "b" })
            await service.SaveAssetManagementOSFeature(new Request<AssetManagementOSFeatureDTO> { Data = new() { DeviceI3D = 5, Name = name } });

        Assert.Equal(["a", "b"], (await service.GetAssetManagementOsFeatureListDistinct(new Request())).Result);
    }

    [Fact]
    public async Task VMMachineDeleted_TakesItsHardwaresDevices_NotThoseOfTheHardwareNumberedLikeIt()
    {
        // The keys are crossed: machine 1 (vm-a, host 1) owns hardware 2 and its device 1, while
        // hardware 1 and device 2 belong to machine 2 (vm-b, host 2).
        using (var session = _sessionFactory.OpenSession())
            session.CreateSQLQuery("INSERT INTO AssetManagementVMMachines (I3D, VirtualMachineHostI3D, Identifier) VALUES (1, 1, 'vm-a'), (2, 2, 'vm-b');"
                                   + "INSERT INTO AssetManagementVMHardwares (I3D, VirtualMachineI3D) VALUES (1, 2), (2, 1);"
                                   + "INSERT INTO AssetManagementVMHardwareDevices (I3D, VirtualMachineHardwareI3D, Label) VALUES (1, 2, 'disk of vm-a'), (2, 1, 'disk of vm-b')").ExecuteUpdate();
        using var service = new BradefenRestService();

        // An empty identifier list for host 1 deletes every machine of that host, so only vm-a
        // goes; following VirtualMachineI3D and VirtualMachineHardwareI3D removes disk of vm-a,
        // while matching by equal numbers would take disk of vm-b instead.
        await service.DeleteVMMachinesWhereIdentifierNotInPassedList(new Request<DeleteVMMachinesWhereIdentifierNotInPassedListRequest> { Data = new() { VmHostI3D = 1, VmMachineIdentifierList = [] } });

        Assert.Equal("disk of vm-b", Assert.Single((await service.GetAllAssetManagementVMHardwareDevices(new Request())).Result).Label);
    }

    public void Dispose()
    {
        // Clearing the shared factory first keeps later tests from reaching a disposed one;
        // ClearAllPools releases the SQLite file so File.Delete can remove it.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
