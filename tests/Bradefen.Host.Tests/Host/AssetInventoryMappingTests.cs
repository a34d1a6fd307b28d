/*
 * Drives custom categories, driver depot types and models, licence containers and products, and
 * configuration and security-issue records through BradefenRestService against a temporary SQLite
 * file. The constructor creates the listed tables from the given mappings and points the shared
 * DAOFactory instance at this session factory by reflection; Dispose clears it, disposes the
 * factory and deletes the file. Three tests save through the service, take keys from the returned
 * DTOs and read back through filter endpoints. The driver depot test instead seeds devices with
 * raw SQL and runs the scan steps.
 */
using Bradefen.BusinessLogic.DocuBoard;
using Bradefen.DAO;
using Bradefen.DAO.Mappings.Dalrotia;
using Bradefen.DAO.Mappings.DocuBoard;
using Bradefen.DAO.Mappings.License;
using Bradefen.DAO.Mappings.Monitoring.Nable.Asset;
using Bradefen.DAO.Mappings.Monitoring.Nable.Asset.CustomCategory;
using Bradefen.DAO.Mappings.Monitoring.Nable.Asset.DriverDepot;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using Bradefen.Interfaces.CustomCategory;
using Bradefen.Interfaces.CustomCategory.Filter;
using Bradefen.Interfaces.Dalrotia;
using Bradefen.Interfaces.License;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using TaldaLia.Bradefen.WebServices.Entities.CustomCategory;
using TaldaLia.Bradefen.WebServices.Entities.Dalrotia;
using TaldaLia.Bradefen.WebServices.Entities.License;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// Custom categories, driver depot types, licence inventory, protection configuration overviews and security issues
/// through REST on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class AssetInventoryMappingTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance per test, so every test starts on empty tables in its own file.
    /// </summary>
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"inventory-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public AssetInventoryMappingTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["AssetManagementCustomCategoryColumns", "AssetManagementCustomCategoryData", "AssetManagementDevices",
            "AssetManagementDriverDepotTyp", "AssetManagementDriverDepotModel", "AssetManagementDriverDepotTypToModel", "AssetManagementLicenseContainer",
            "AssetManagementLicenseProduct", "AssetManagementDalrotiaConfigurations", "AssetManagementSecurityIssues", "AssetManagementCveSecurityIssueApplications",
            "AssetManagementComputerSystem"],
            typeof(AssetManagementCustomCategoryColumnMaps), typeof(AssetManagementCustomCategoryDataMaps), typeof(AssetManagementDeviceMaps),
            typeof(AssetManagementDriverDepotTypMaps), typeof(AssetManagementDriverDepotModelMaps), typeof(AssetManagementDriverDepotTypToModelMaps),
            typeof(AssetManagementLicenseContainerMaps), typeof(AssetManagementLicenseProductMaps), typeof(AssetManagementDalrotiaConfigurationMaps),
            typeof(AssetManagementSecurityIssueMaps), typeof(AssetManagementCveSecurityIssueApplicationMaps), typeof(AssetManagementCveSecurityIssueReferenceLinkMaps),
            typeof(AssetManagementComputerSystemMaps));
        // Setting the shared instance's SessionFactory is what makes the service read and write
        // this file; the DAOFactory collection keeps classes that swap it from running in
        // parallel.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task CustomFieldValue_IsReadByItsColumnAndObject()
    {
        using var service = new BradefenRestService();
        // The save returns the stored column, whose I3D the data rows below need as ColumnI3D.
        var column = (await service.AssetManagementSaveOrUpdateCustomCategoryColumns(new Request<List<AssetManagementCustomCategoryColumnDTO>> { Data = [new() { Name = "Room", ObjectKind = AssetManagementCustomCategoryObjectKind.Linux }] })).Result.Single();
        // There are two values in the same column, for objects 5 and 6, so the object filter has
        // one to leave out.
        await service.AssetManagementSaveOrUpdateCustomCategoryDatas(new Request<List<AssetManagementCustomCategoryDataDTO>> { Data = [new() { ColumnI3D = column.I3D, ObjectI3D = 5, Value = "B.204" }, new() { ColumnI3D = column.I3D, ObjectI3D = 6, Value = "C.1" }] });

        // Filtering by both column and object 5 narrows the result to B.204; object 6's C.1 is
        // excluded.
        var read = await service.AssetManagementGetCustomCategoryDatasByFilter(new Request<AssetManagementCustomCategoryDataFilter> { Data = new() { ColumnI3Ds = [column.I3D], ObjectI3Ds = [5] } });
        Assert.Equal("B.204", Assert.Single(read.Result).Value);
        var columns = await service.AssetManagementGetCustomCategoryColumnsByFilter(new Request<AssetManagementCustomCategoryColumnFilter> { Data = new() { ObjectKinds = [AssetManagementCustomCategoryObjectKind.Linux] } });
        Assert.Equal("Room", Assert.Single(columns.Result).Name);
    }

    [Fact]
    public async Task DeviceClassesOfTheInventory_BecomeTypesAssignedToTheirModels()
    {
        using (var session = _sessionFactory.OpenSession())
        {
            // Raw SQL seeds one active device of class Server for customer 7, and its computer
            // system with a manufacturer and a model; ExecuteUpdate runs at once, so no Flush is
            // needed.
            session.CreateSQLQuery("INSERT INTO AssetManagementDevices (I3D, KundenI3D, DeviceClass, Deleted) VALUES (5, 7, 'Server', 0)").ExecuteUpdate();
            session.CreateSQLQuery("INSERT INTO AssetManagementComputerSystem (DeviceI3D, Manufacturer, Model) VALUES (5, 'HPE', 'DL380')").ExecuteUpdate();
        }
        using var service = new BradefenRestService();
        // Order matters: the types come from the device classes, the models come from the next
        // scan, and auto-assign can only link models to types that already exist.
        var types = await service.AssetManagementScanAndSaveDriverDepotTyp(new Request());
        await service.AssetManagementScanDriverDepotModels(new Request<bool>());
        await service.AssetManagementAutoAssignAllModelWithTyp(new Request());

        var typ = Assert.Single(types.Result);
        Assert.Equal("Server", typ.Name);
        // The single assignment found for the type shows that the model of device 5 was linked to
        // the Server type.
        Assert.Single((await service.AssetManagementGetDriverDepotTypToModelAssignments(new Request<DriverDepotTypToModelFilter> { Data = new() { TypI3D = typ.I3D } })).Result);
    }

    [Fact]
    public async Task LicenceProducts_AreReadByTheirCustomersContainer()
    {
        using var service = new BradefenRestService();
        // The container belongs to customer 7 in category Office; its returned I3D ties the
        // product to it.
        var container = (await service.AssetManagementSaveOrUpdateLicenseContainer(new Request<List<AssetManagementLicenseContainerDTO>> { Data = [new() { Name = "Office", Category = AssetManagementLicenseContainerCategory.Office, CustomerI3D = 7 }] })).Result.Single();
        await service.AssetManagementSaveOrUpdateLicenseProduct(new Request<List<AssetManagementLicenseProductDTO>> { Data = [new() { Name = "Office 2021", OwnLicenseCount = 10, ContainerI3D = container.I3D }] });

        // The container is found by customer and category, and its I3D then selects the products.
        var found = await service.AssetManagementLicenseContainerByFilter(new Request<AssetManagementLicenseContainerFilter> { Data = new() { CustomerI3Ds = [7], Category = [AssetManagementLicenseContainerCategory.Office] } });
        var products = await service.AssetManagementLicenseProductByFilter(new Request<AssetManagementLicenseProductFilter> { Data = new() { ContainerI3Ds = [Assert.Single(found.Result).I3D] } });
        Assert.Equal(10, Assert.Single(products.Result).OwnLicenseCount);
    }

    [Fact]
    public async Task SavedConfigurationAndSecurityIssue_AreReadAsOverviewAndWithTheirCveApplications()
    {
        using var service = new BradefenRestService();
        // One configuration for device 5 sets a module state and a flag, and both are read back
        // through the overview.
        await service.SaveOrUpdateDalrotiaConfigurations(new Request<List<AssetManagementDalrotiaConfigurationDTO>> { Data = [new() { DeviceI3D = 5, WebGuard = AssetManagementDalrotiaModuleState.Disabled, Firewall = true }] });
        // The security issue carries its CVE application as a nested list, saved in the same call.
        await service.SaveOrUpdateSecurityIssues(new Request<AssetManagementSecurityIssueDTO[]> { Data = [new() { DeviceI3D = 5, CustomerI3D = 7, CveSecurityIssueApplications = [new() { Application = "OpenSSL", Version = "3.0.1" }] }] });

        var overview = Assert.Single((await service.GetDalrotiaConfigurationOverviewsByFilter(new Request<DalrotiaConfigurationFilter> { Data = new() { DeviceI3Ds = [5] } })).Result);
        Assert.Equal((AssetManagementDalrotiaModuleState.Disabled, true), (overview.WebGuard, overview.Firewall));
        // Reading by customer 7 returns the issue with its nested application filled in.
        var issue = Assert.Single((await service.GetSecurityIssues(new Request<AssetMangementSecurityIssueFilter> { Data = new() { CustomerI3D = 7 } })).Result);
        Assert.Equal("OpenSSL", Assert.Single(issue.CveSecurityIssueApplications).Application);
    }

    public void Dispose()
    {
        // Clearing the shared factory before disposing it keeps later tests from reaching a
        // disposed one; clearing the SQLite pools releases the file so it can be deleted.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
