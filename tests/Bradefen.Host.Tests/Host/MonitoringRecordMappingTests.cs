/*
 * Reads and writes many kinds of monitoring records through BradefenRestService on a SQLite file
 * that holds all their tables. Most tests save through the service and read back through its
 * filter or by-key endpoints. The inventory test writes its rows with its own session instead. One
 * backup job test seeds a row directly and calls AssetManagementBackupJobBL on a DAOSession. The
 * constructor only builds the tables and installs the factory, so every test starts with empty
 * tables in its own file.
 */
using Bradefen.DAO;
using Bradefen.DAO.Mappings.Monitoring.Nable.Asset;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.DocuBoard.Misc;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using Bradefen.Interfaces.DocuBoard.Device;
using Bradefen.Interfaces.Monitoring.AssetManagement;
using Bradefen.Interfaces.SupRemo;
using Bradefen.Interfaces.ZenvirixAgent;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.ReportService;
using TaldaLia.Bradefen.WebServices.Entities.SupRemo;
using TaldaLia.Bradefen.WebServices.Entities.ZenvirixAgent;
using TaldaLia.Bradefen.WebServices.RestRequests.NetworkMap;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The monitoring records (notifications, credentials, backup jobs, inventory rows, special devices, SupRemo
/// settings, deployment rules, report-service configurations) through the REST service on the program's own mappings;
/// SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class MonitoringRecordMappingTests : IDisposable
{
    /// <summary>
    /// A GUID per instance gives each test a separate file, so the single-row assertions below
    /// never see another test's rows.
    /// </summary>
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"records-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public MonitoringRecordMappingTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["AssetManagementNotifications", "AssetManagementCustomerSiteCredentials", "AssetManagementBackupJobs",
            "AssetManagementAntivirusInformation", "AssetManagementComments", "ExcludedWindowsServices", "AssetManagementManufacturers", "AssetManagementModels",
            "AssetManagementMobilePhones", "AssetManagementMediaAccessDevice", "AssetManagementFolderForShare", "AssetManagementFolderPermissions",
            "AssetManagementSocustomer", "AssetManagementDeviceChecks", "AssetManagementDeviceDependenyMappings", "CustomerSiteSpecialDevices",
            "CustomerSiteSpecialDeviceConfigurations", "SupRemoSettings", "ZenvirixAgentDeploymentRules", "ZenvirixAgentDeploymentRuleDevices", "ProxySettings",
            "ReportServiceCustomerConfigurations", "ReportServiceMailingInfos", "ReportServiceReportToConfigurationAssignments"],
            typeof(AssetManagementNotificationMaps), typeof(AssetManagementCustomerSiteCredentialMaps), typeof(AssetManagementBackupJobMaps),
            typeof(AssetManagementAntivirusInformationMaps), typeof(AssetManagementCommentMaps), typeof(AssetManagementExcludedWindowsServiceMaps),
            typeof(AssetManagementManufacturerMaps), typeof(AssetManagementModelMaps), typeof(AssetManagementMobilePhoneMaps),
            typeof(AssetManagementMediaAccessDeviceMaps), typeof(AssetManagementFolderForShareMaps), typeof(AssetManagementFolderPermissionMaps),
            typeof(AssetManagementSoCustomerMaps), typeof(AssetManagementDeviceCheckMaps), typeof(AssetManagementDeviceDependenyMappingMaps),
            typeof(CustomerSiteSpecialDeviceMaps), typeof(CustomerSiteSpecialDeviceConfigurationMaps), typeof(DAO.Mappings.SupRemo.SupRemoSettingsMaps),
            typeof(DAO.Mappings.ZenvirixAgent.ZenvirixAgentDeploymentRuleMaps), typeof(DAO.Mappings.ZenvirixAgent.ZenvirixAgentDeploymentRuleDeviceMaps),
            typeof(DAO.Mappings.DocuBoard.Misc.ProxySettingMaps), typeof(DAO.Mappings.ReportService.ReportServiceCustomerConfigurationMaps),
            typeof(DAO.Mappings.ReportService.ReportServiceMailingInfoMaps));
        // Installed last through reflection, after every table exists.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task NotificationCredentialAndBackupJob_SavedThroughRest_AreReadByTheirKeys()
    {
        using var service = new BradefenRestService();
        // DeviceID is a string; the read below must use the same "5".
        await service.SaveOrUpdateAssetManagementNotification(new Request<AssetManagementNotificationDTO> { Data = new() { CustomerI3D = 7, HelpdeskI3D = 11, DeviceID = "5" } });
        // A credential for site 2 with kind Domain, the one the site filter below should find.
        await service.SaveAssetManagementCustomerSiteCredentials(new Request<AssetManagementCustomerSiteCredentialDTO> { Data = new() { CustomerI3D = 7, CustomerSiteI3D = 2, Kind = AssetManagementCustomerSiteCredentialKind.Domain, Name = "site" } });
        // A second credential without a site, which the site filter of 2 must leave out.
        await service.SaveAssetManagementCustomerSiteCredentials(new Request<AssetManagementCustomerSiteCredentialDTO> { Data = new() { CustomerI3D = 7, Name = "default" } });
        await service.SaveAssetManagementBackupJob(new Request<AssetManagementBackupJobDTO> { Data = new() { CustomerI3D = 7, JobId = "j1", Name = "Nightly" } });

        // Helpdesk 11 shows the notification came back by its device key.
        Assert.Equal(11, Assert.Single((await service.GetNotificationListByDeviceID(new Request<string> { Data = "5" })).Result).HelpdeskI3D);
        var credentials = await service.GetAssetManagementCustomerSiteCredentials(new Request<AssetManagementCustomerSiteCredentialFilter> { Data = new() { CustomerSiteI3Ds = [2] } });
        Assert.Equal(AssetManagementCustomerSiteCredentialKind.Domain, Assert.Single(credentials.Result).Kind);
        // Backup jobs are read by customer 7.
        Assert.Equal("Nightly", Assert.Single((await service.GetAllAssetManagementBackupJobCustomerId(new Request<int> { Data = 7 })).Result).Name);
    }

    [Fact]
    public async Task BackupJobsFromCustomerProduct_ReplaceDefaultTimesOnlyInTheResult_NotInTheStoredRow()
    {
        // Inserted through a separate session that is closed before the DAOSession below opens,
        // with both times in the year 1900.
        using (var insert = _sessionFactory.OpenSession())
        {
            insert.Save(new AssetManagementBackupJob { CustomerI3D = 7, JobId = "j1", Name = "n", StartTime = new DateTime(1900, 1, 1), EndTime = new DateTime(1900, 1, 1) });
            insert.Flush();
        }
        using var session = new DAOSession(_sessionFactory);

        // The returned job is expected to carry a start time later than 1900 in place of the
        // stored default.
        var job = Assert.Single(await new Bradefen.BusinessLogic.Monitoring.NAble.Asset.AssetManagementBackupJobBL(session).GetBackupJobsFromCustomerProduct(7, default));
        // Flushing writes any change tracked on loaded entities, so the check below shows the
        // replacement lives only in the returned object.
        await session.FlushChanges();

        Assert.True(job.StartTime.Year > 1900);
        using var check = _sessionFactory.OpenSession();
        // A fresh session reads the stored row, which must still be in 1900.
        Assert.Equal(1900, check.Query<AssetManagementBackupJob>().Single().StartTime.Year);
    }

    [Fact]
    public async Task AntivirusProductCommentAndExcludedService_AreSavedAndFoundByFilter()
    {
        using var service = new BradefenRestService();
        await service.SaveAssetManagementAntivirusInformation(new Request<AssetManagementAntivirusInformationDTO> { Data = new() { AntiVirusName = "Defender" } });
        await service.SaveAssetManagementComment(new Request<AssetManagementCommentDTO> { Data = new() { CustomerI3D = 7, ObjectI3D = 5, ShortDescription = "note" } });
        await service.SaveExcludedWindowsServices(new Request<List<AssetManagementExcludedWindowsServiceDTO>> { Data = [new() { ServiceName = "Spooler" }] });

        var antivirus = await service.GetAssetManagementAntivirusInformationByFilter(new Request<AssetManagementAntivirusInformationFilter> { Data = new() { AntivirusName = "Defender" } });
        // Filter endpoints return one wrapper whose Result holds the matches; exactly one
        // antivirus entry is expected.
        Assert.Single(Assert.Single(antivirus.Result).Result);
        var comments = await service.GetAssetManagementCommentByFilter(new Request<AssetManagementCommentFilter> { Data = new() { ObjectI3D = 5 } });
        // The comment is found through its ObjectI3D of 5.
        Assert.Equal("note", Assert.Single(Assert.Single(comments.Result).Result).ShortDescription);
        // Excluded services are listed without a filter.
        Assert.Equal("Spooler", Assert.Single((await service.GetExcludedWindowsServices(new Request())).Result).ServiceName);
    }

    [Fact]
    public async Task InventoryRows_AreReadByManufacturerModelFolderAndCustomer()
    {
        using (var session = _sessionFactory.OpenSession())
        {
            // Save returns generated keys, which link the model to its manufacturer and the folder
            // permission to its share, so the reads below can follow the same chain.
            var manufacturer = (int)session.Save(new AssetManagementManufacturer { Name = "Fairphone" });
            var model = (int)session.Save(new AssetManagementModel { Name = "FP5", ManufacturerI3D = manufacturer });
            session.Save(new AssetManagementMobilePhone { ModelI3D = model, IMEI = "35" });
            session.Save(new AssetManagementMediaAccessDevice { DeviceI3D = 5, MediaType = "DVD" });
            var share = (int)session.Save(new AssetManagementFolderForShare { DeviceI3D = 5, ShareName = "data" });
            session.Save(new AssetManagementFolderPermission { FolderI3D = share, UserName = "ann" });
            session.Save(new AssetManagementSoCustomer { DeviceI3D = 5, CustomerName = "so" });
            session.Save(new AssetManagementDeviceCheck { DeviceI3D = 5, CheckConfigurationI3D = 3 });
            session.Save(new AssetManagementDeviceDependenyMapping { CustomerI3D = 7, ParentDeviceI3D = 5, ChildDeviceI3D = 6 });
            session.Flush();
        }
        using var service = new BradefenRestService();

        // Each read uses the key returned by the previous one: manufacturer by name, model by
        // manufacturer, phone by model.
        var manufacturerI3D = Assert.Single((await service.GetAllAssetManagementManufacturerByName(new Request<string> { Data = "Fairphone" })).Result).I3D;
        var modelI3D = Assert.Single((await service.GetAllAssetManagementModelByManufacturer(new Request<int> { Data = manufacturerI3D })).Result).I3D;
        Assert.Equal("35", Assert.Single((await service.GetAllAssetManagementMobilePhoneByModel(new Request<int> { Data = modelI3D })).Result).IMEI);
        Assert.Equal("DVD", Assert.Single((await service.GetAllAssetManagementMediaAccessDeviceList(new Request())).Result).MediaType);
        var shareI3D = Assert.Single((await service.GetAllAssetManagementFolderForShareList(new Request())).Result).I3D;
        // The permission is filtered by the folder I3D taken from the share list.
        var permissions = await service.GetAssetManagementFolderPermissionByFilter(new Request<AssetManagementFolderPermissionFilter> { Data = new() { FolderI3D = shareI3D } });
        Assert.Equal("ann", Assert.Single(Assert.Single(permissions.Result).Result).UserName);
        Assert.Equal("so", Assert.Single((await service.GetAllAssetManagementSoCustomerList(new Request())).Result).CustomerName);
        Assert.Equal(3, Assert.Single((await service.GetAllAssetManagementDeviceCheck(new Request())).Result).CheckConfigurationI3D);
        // The dependency mapping is read by customer 7 and must give child device 6.
        Assert.Equal(6, Assert.Single((await service.GetAllAssetManagementDeviceDependenyMappingByCustomer(new Request<int> { Data = 7 })).Result).ChildDeviceI3D);
    }

    [Fact]
    public async Task SpecialDeviceSupRemoSettingsAndDeploymentRule_AreReadBackAsSaved_AndTheRuleIsDeleted()
    {
        using var service = new BradefenRestService();
        // Sets device 5 as the Fallback device of site 2 for customer 7.
        await service.UpdateCustomerSiteSpecialDevice(new Request<UpdateCustomerSiteSpecialDeviceRequest> { Data = new() { CustomerI3D = 7, CustomerSiteI3D = 2, DeviceI3D = 5, Role = CustomerSiteSpecialDeviceRole.Fallback } });
        await service.SaveOrUpdateCustomerSiteSpecialDeviceConfigurations(new Request<List<CustomerSiteSpecialDeviceConfigurationDTO>> { Data = [new() { CustomerI3D = 7, CustomerSiteI3D = 2, IpRange = "10.0.0.0/24" }] });
        await service.SaveOrUpdateSupRemoSettings(new Request<SupRemoSettingsDTO> { Data = new() { SupRemoDownloadLink = "https://dl" } });
        // The rule is saved together with its nested device and proxy setting.
        var rule = Assert.Single((await service.SaveZenvirixAgentDeploymentRule(new Request<ZenvirixAgentDeploymentRuleDTO> { Data = new()
            { CustomerI3D = 7, Name = "LAN", Devices = [new() { DeviceName = "pc5" }], ProxySetting = new ProxySettingDTO { Url = "http://proxy" } } })).Result);

        // Filtered by both site and role, matching what was set above.
        var devices = await service.GetCustomerSiteSpecialDevices(new Request<CustomerSiteSpecialDeviceFilter> { Data = new() { CustomerSiteI3Ds = [2], Roles = [CustomerSiteSpecialDeviceRole.Fallback] } });
        Assert.Equal(5, Assert.Single(devices.Result).DeviceI3D);
        var configurations = await service.GetCustomerSiteSpecialDeviceConfigurations(new Request<CustomerSiteSpecialDeviceConfigurationFilter> { Data = new() { CustomerSiteI3Ds = [2] } });
        Assert.Equal("10.0.0.0/24", Assert.Single(configurations.Result).IpRange);
        Assert.Equal("https://dl", Assert.Single((await service.GetSupRemoSettings(new Request<SupRemoSettingsFilter> { Data = new() })).Result).SupRemoDownloadLink);
        var read = Assert.Single((await service.GetZenvirixAgentDeploymentRules(new Request<ZenvirixAgentDeploymentRuleFilter> { Data = new() { CustomerI3Ds = [7] } })).Result);
        // The nested device and proxy setting are expected to come back with the rule.
        Assert.Equal(("pc5", "http://proxy"), (Assert.Single(read.Devices).DeviceName, read.ProxySetting.Url));

        await service.DeleteZenvirixAgentDeploymentRule(new Request<int> { Data = rule.I3D });
        // After the rule is deleted by its I3D, even an empty filter finds no rule.
        Assert.Empty((await service.GetZenvirixAgentDeploymentRules(new Request<ZenvirixAgentDeploymentRuleFilter> { Data = new() })).Result);
    }

    [Fact]
    public async Task ReportServiceConfiguration_IsReadBackWithItsRecipientsAndReports_AndDeletedWithThem()
    {
        using var service = new BradefenRestService();
        await service.SaveReportServiceCustomerConfigurations(new Request<List<ReportServiceCustomerConfigurationDTO>> { Data =
            [new() { Name = "monthly", ParentI3D = 7, ReportSendTime = new TimeSpan(7, 30, 0), MailInformation = [new() { EMail = "it@example.test" }], Reports = [3, 4] }] });

        var configuration = Assert.Single((await service.GetReportServiceCustomerConfigurations(new Request<ReportServiceCustomerConfigurationFilter> { Data = new() { ParentI3Ds = [7] } })).Result);

        Assert.Equal(new TimeSpan(7, 30, 0), configuration.ReportSendTime);
        Assert.Equal("it@example.test", Assert.Single(configuration.MailInformation).EMail);
        // Order() makes the comparison independent of the order in which reports come back.
        Assert.Equal([3, 4], configuration.Reports.Order());
        await service.DeleteReportServiceCustomerConfigurations(new Request<List<int>> { Data = [configuration.I3D] });
        using var session = _sessionFactory.OpenSession();
        // Deleting the configuration is expected to remove its recipient rows as well; a fresh
        // session reads the table.
        Assert.Empty(session.Query<Data.Entities.ReportService.ReportServiceMailingInfo>());
    }

    public void Dispose()
    {
        // Clears the factory from DAOFactory.Instance, disposes it and drops pooled connections so
        // the file can be deleted.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
