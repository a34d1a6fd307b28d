/*
 * Runs single passes of the host's background jobs against one temporary database file per test.
 * The constructor builds the session factory from all mappings with the Limit column quoted, and
 * points the shared DAOFactory singleton at it. Each test then creates only its own tables through
 * CreateTables, seeds them, and closes the seeding session before the job runs. RunOnePass starts
 * a job's loop through reflection and cancels it, and afterwards a fresh session checks which rows
 * the pass left behind.
 */
using System.Net;
using Bradefen.DAO;
using Bradefen.DAO.TemporaryEntities;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Monitoring.PermanentToken;
using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Data.Entities.RMMMonitoring.Bundle;
using Bradefen.Data.Entities.RMMMonitoring.ServiceMode;
using Bradefen.Data.Entities.Time;
using Bradefen.Host.AspNetCore.HostedServices;
using Bradefen.Host.AspNetCore.Zenvirix;
using Bradefen.Interfaces.RMMMonitoring;
using FluentNHibernate.Cfg.Db;
using Microsoft.Extensions.Hosting;
using NHibernate;
using NHibernate.Linq;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// One pass of each hosted background service that BradefenHost registers, on the program's own mappings (the services
/// open their sessions on the server's session factory); SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class HostedServiceTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"hosted-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public HostedServiceTests()
    {
        // Unlike the other test classes, this one does not create tables in the constructor but
        // per test, each with only the mappings its job needs.
        var configuration = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file));
        // Kunden.Limit is a keyword of SQLite: quoted in each mapping of table Kunden.
        foreach (var column in configuration.ClassMappings.SelectMany(c => c.PropertyClosureIterator).SelectMany(p => p.ColumnIterator)
                     .OfType<NHibernate.Mapping.Column>().Where(c => c.Name == "Limit"))
            column.IsQuoted = true;
        // The quoting must come before this line, because the factory takes its SQL from the
        // configuration as it stands when built.
        _sessionFactory = configuration.BuildSessionFactory();
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    /// <summary>
    /// Returns the session still open so the caller can seed with it; every caller here disposes it
    /// before running the job.
    /// </summary>
    private ISession CreateTables(string[] tables, params Type[] mappings)
    {
        var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, tables, mappings);
        return session;
    }

    /// <summary>
    /// Runs the service's loop and cancels it once its first pass has started: the pass ends, the wait after it is cancelled.
    /// </summary>
    private static async Task RunOnePass(BackgroundService service)
    {
        using var stop = new CancellationTokenSource();
        // ExecuteAsync is protected, hence the reflection; Invoke hands back the task as soon as
        // the method first yields.
        var loop = (Task)typeof(BackgroundService).GetMethod("ExecuteAsync", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!
            .Invoke(service, [stop.Token])!;
        stop.Cancel();
        // ThrowsAnyAsync also accepts TaskCanceledException; a loop that ends without
        // cancellation, or fails in another way, fails the test.
        await Assert.ThrowsAnyAsync<OperationCanceledException>(() => loop);
    }

    [Fact]
    public async Task InstallationTokenClear_DeletesTheExpiredTokens_AndKeepsTheValidOne()
    {
        using (var seed = CreateTables(["InstallationToken"], typeof(DAO.Mappings.Monitoring.PermanentToken.InstallationTokenMaps)))
        {
            // One token expired a day ago and one stays valid for another day; after the pass only
            // the second may remain.
            seed.Save(new InstallationToken { Token = "old", CustomerI3D = 1, ValidUntil = DateTime.Now.AddDays(-1) });
            seed.Save(new InstallationToken { Token = "valid", CustomerI3D = 1, ValidUntil = DateTime.Now.AddDays(1) });
            seed.Flush();
        }

        await RunOnePass(new ZenvirixInstallationTokenClearService());

        using var check = _sessionFactory.OpenSession();
        Assert.Equal("valid", Assert.Single(await check.Query<InstallationToken>().ToListAsync()).Token);
    }

    [Fact]
    public async Task CleanObsoleteMaintenanceModes_DeletesTheEndedOneTimeServiceMode_WithItsTiming()
    {
        using (var seed = CreateTables(["MonServiceMode", "TimingSettings"], typeof(DAO.Mappings.RMMMonitoring.ServiceMode.MonServiceModeMaps), typeof(DAO.Mappings.Time.TimingSettingMaps)))
        {
            // Each timing runs from end-1 to end days from now. So "ended" and "repeating"
            // finished yesterday, "coming" ends tomorrow, and only "repeating" repeats.
            foreach (var (name, repeat, end) in new[] { ("ended", false, -1), ("repeating", true, -1), ("coming", false, 1) })
            {
                var timing = new TimingSetting { StartTime = DateTime.Now.AddDays(end - 1), EndTime = DateTime.Now.AddDays(end), Repeat = repeat };
                seed.Save(timing);
                // timing.I3D is read after Save has set the key, so the order of the two saves
                // matters.
                seed.Save(new MonServiceMode { Name = name, CustomerI3D = 1, TimingSettingI3D = timing.I3D });
            }
            seed.Flush();
        }

        await RunOnePass(new CleanObsoleteMaintenanceModesTask());

        using var check = _sessionFactory.OpenSession();
        // Only the ended one-time mode goes; Order makes the comparison independent of the query's
        // row order.
        Assert.Equal(["coming", "repeating"], (await check.Query<MonServiceMode>().ToListAsync()).Select(m => m.Name).Order());
        // Two timings left means the deleted mode's timing went with it.
        Assert.Equal(2, await check.Query<TimingSetting>().CountAsync());
    }

    [Fact]
    public async Task MonDeviceCheckResultsClear_DeletesTheResultsOlderThanTheRetentionDays_ButTheLatest()
    {
        using (var seed = CreateTables(["MonSettings", "MonCheckDeviceResults", "MonCheckDeviceLatestResults"], typeof(DAO.Mappings.RMMMonitoring.MonSettingMaps),
                   typeof(DAO.Mappings.RMMMonitoring.MonCheckDeviceResultMaps), typeof(DAO.Mappings.RMMMonitoring.MonCheckDeviceLatestResultMaps)))
        {
            // With a retention of 30 days, the results at -40 and -35 days are over the limit and
            // the one at -1 day is within it.
            seed.Save(new MonSetting { CheckResultRetentionDays = 30 });
            MonCheckDeviceResult Result(int check, int days, string output) => new() { DeviceI3D = 1, CheckI3D = check, ExecutedAt = DateTime.Now.AddDays(days), CheckOutput = output };
            var latest = Result(2, -35, "old, the latest of its check");
            foreach (var result in new[] { Result(1, -40, "old"), latest, Result(1, -1, "recent") })
                seed.Save(result);
            // This row is saved after the loop so that latest.I3D is set. It marks the -35-day
            // result as the latest of check 2, which keeps that result despite its age.
            seed.Save(new MonCheckDeviceLatestResult { DeviceI3D = 1, CheckI3D = 2, ExecutedAt = latest.ExecutedAt, CheckDeviceResultI3D = latest.I3D });
            seed.Flush();
        }

        await RunOnePass(new ZenvirixMonDeviceCheckResultsClear());

        using var check = _sessionFactory.OpenSession();
        Assert.Equal(["old, the latest of its check", "recent"], (await check.Query<MonCheckDeviceResult>().ToListAsync()).Select(r => r.CheckOutput).Order());
        // The latest-result row also survives the pass.
        Assert.Equal(1, await check.Query<MonCheckDeviceLatestResult>().CountAsync());
    }

    [Fact]
    public async Task MonCustomerStatistic_CountsPerCheckTypeTheServersAndWorkstations_WithTheCheckDirectlyOrThroughABundle()
    {
        using (var seed = CreateTables(["AssetManagementDevices", "MonChecks", "MonCheckToDeviceAssignments", "MonCheckBundleToCheckAssignments", "MonCheckBundleToDeviceAssignments", "MonCustomerStatistics"],
                   typeof(DAO.Mappings.Monitoring.Nable.Asset.AssetManagementDeviceMaps), typeof(DAO.Mappings.RMMMonitoring.MonCheckMaps), typeof(DAO.Mappings.RMMMonitoring.MonCheckToDeviceAssignmentMaps),
                   typeof(DAO.Mappings.RMMMonitoring.Bundle.MonCheckBundleToCheckAssignmentMaps), typeof(DAO.Mappings.RMMMonitoring.Bundle.MonCheckBundleToDeviceAssignmentMaps),
                   typeof(DAO.Mappings.RMMMonitoring.MonCustomerStatisticMaps)))
        {
            // Raw SQL gives the devices the fixed I3Ds 1 to 3, all of customer 7, which the
            // assignments below refer to; device 3 is flagged deleted.
            seed.CreateSQLQuery("INSERT INTO AssetManagementDevices (I3D, KundenI3D, DeviceClass, Deleted) VALUES (1, 7, 'Server', 0), (2, 7, 'Workstation', 0), (3, 7, 'Server', 1)").ExecuteUpdate();
            var ping = new MonCheck { Name = "ping", CheckType = MonCheckType.Ping };
            var drive = new MonCheck { Name = "drive", CheckType = MonCheckType.HardDrive };
            seed.Save(ping);
            seed.Save(drive);
            // Server 1 has the ping check directly, workstation 2 both checks through bundle 5; deleted server 3 has the ping check.
            seed.Save(new MonCheckToDeviceAssignment { MonCheckI3D = ping.I3D, DeviceI3D = 1 });
            seed.Save(new MonCheckToDeviceAssignment { MonCheckI3D = ping.I3D, DeviceI3D = 3 });
            // Bundle 5 exists only as the number these assignments share; no bundle row is
            // created.
            seed.Save(new MonCheckBundleToCheckAssignment { BundleI3D = 5, CheckI3D = ping.I3D });
            seed.Save(new MonCheckBundleToCheckAssignment { BundleI3D = 5, CheckI3D = drive.I3D });
            seed.Save(new MonCheckBundleToDeviceAssignment { BundleI3D = 5, DeviceI3D = 2 });
            seed.Flush();
        }

        await RunOnePass(new ZenvirixMonCustomerStatisticService());

        using var check = _sessionFactory.OpenSession();
        var rows = await check.Query<MonCustomerStatistic>().ToListAsync();
        Assert.All(rows, r => Assert.Equal(7, r.CustomerI3D));
        // Worked out: ping reaches server 1 directly and workstation 2 through the bundle, with
        // deleted server 3 left out, giving (1, 1). The drive check reaches only workstation 2,
        // giving (0, 1). The all row counts devices with any check, again (1, 1). Exactly these
        // three rows are expected, in the order of the enum's values.
        Assert.Equal([(MonCustomerStatisticType.HardDrive, 0, 1), (MonCustomerStatisticType.Ping, 1, 1), (MonCustomerStatisticType.MonCustomerStatisticAll, 1, 1)],
            rows.Select(r => (r.StatisticType, r.AmountServer, r.AmountWorkstation)).OrderBy(r => r.StatisticType));
    }

    [Fact]
    public async Task FalconCustomerSync_CreatesTheCustomerTheApiLacks_AndChangesTheRenamedOne()
    {
        // A local HttpListener plays the remote API, so the sync's requests can be both seen and
        // answered.
        using var api = new HttpListener();
        var port = Random.Shared.Next(20000, 40000);
        api.Prefixes.Add($"http://localhost:{port}/");
        api.Start();
        using (var seed = CreateTables(["ApplicationSettings", "Kunden"], typeof(DAO.Mappings.Administration.Settings.AppSettingMaps), typeof(DAO.Mappings.TemporaryEntities.KundenMaps)))
        {
            // Plain inserts with fixed setting I3Ds: one holds the listener's address, the other
            // the token the job sends as a bearer token, as the first recorded request shows.
            seed.CreateSQLQuery($"INSERT INTO ApplicationSettings (I3D, ValueText) VALUES (50035, 'http://localhost:{port}/'), (50036, 'token')").ExecuteUpdate();
            // Customer 1 exists remotely under another name; customer 2 does not exist remotely at
            // all.
            seed.Save(new Kunden { I3D = 1, Name = "renamed", KundenNummer = 10001 });
            seed.Save(new Kunden { I3D = 2, Name = "new", KundenNummer = 10002 });
            seed.Flush();
        }

        // The Falcon API on this machine: it lists customer 1 under an old name, and records the three calls.
        var requests = new List<string>();
        _ = Task.Run(async () =>
        {
            // The listener serves exactly three requests and then its loop ends, so a fourth
            // request would go unanswered.
            for (var i = 0; i < 3; i++)
            {
                var context = await api.GetContextAsync();
                // Each entry is the method, the Authorization header and the body joined by
                // spaces, so a GET without a body ends in a space.
                requests.Add($"{context.Request.HttpMethod} {context.Request.Headers["Authorization"]} {await new StreamReader(context.Request.InputStream).ReadToEndAsync()}");
                var answer = context.Request.HttpMethod == "GET"
                    ? """[{"id":9,"name":"old","customerNumber":"10001","externalIdentifier":"1"}]""" : "{}";
                context.Response.ContentType = "application/json";
                await context.Response.OutputStream.WriteAsync(System.Text.Encoding.UTF8.GetBytes(answer));
                context.Response.Close();
            }
        });

        await RunOnePass(new ZenvirixFalconCustomerSync());
        // The listener is stopped only after the pass, by which time the three requests have been
        // answered.
        api.Stop();
        Assert.Equal(3, requests.Count);
        Assert.Equal("GET Bearer token ", requests[0]);
        // The renamed customer goes out as a POST carrying the remote id 9 and the local name.
        Assert.Contains(requests, r => r.StartsWith("POST ") && r.Contains("\"id\":9") && r.Contains("\"name\":\"renamed\""));
        // The customer missing remotely goes out as a PUT with its local I3D as
        // externalIdentifier.
        Assert.Contains(requests, r => r.StartsWith("PUT ") && r.Contains("\"name\":\"new\"") && r.Contains("\"externalIdentifier\":\"2\""));
    }

    [Fact]
    public async Task Activate2FaForCometUserAccounts_SkipsTheAccountWhoseCustomerHasNoCredentials()
    {
        // One crypto object encrypts both the stored password, with "master" as the key, and that
        // key itself for the key file below.
        var crypto = new Bradefen.Common.TextCoding.AESCryptoLogic();
        using (var seed = CreateTables(["CometClients", "CometBackupUserAccountSecretKeys", "CometCredentials"], typeof(DAO.Mappings.Comet.CometClientsMaps),
                   typeof(DAO.Mappings.Comet.CometBackupUserAccountSecretKeyMaps), typeof(DAO.Mappings.Comet.CometCredentialsMaps)))
        {
            seed.Save(new Bradefen.Data.Entities.Comet.CometClients { Name = "client", OwnCustomerI3D = 7, Username = "user", Password = crypto.EncryptText("password", "master") });
            seed.Flush();
        }
        // The job decrypts the account passwords with the hotline master key from its file.
        var keyFile = Bradefen.BusinessLogic.Administration.BradefenConfigDb.BradefenConfigurationDbBL.MasterKeyFilePath;
        // The key file is a real path outside the temporary database; the finally block removes it
        // even when the job throws.
        File.WriteAllText(keyFile, crypto.EncryptText("master"));
        try
        {
            // It runs once and returns; customer 7 has no credentials, so its account is left without a secret.
            await (Task)typeof(BackgroundService).GetMethod("ExecuteAsync", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!
                .Invoke(new Activate2FaForCometUserAccounts(), [CancellationToken.None])!;
        }
        finally
        {
            File.Delete(keyFile);
        }

        using var check = _sessionFactory.OpenSession();
        // No secret-key row means the account of customer 7 was skipped.
        Assert.Empty(await check.Query<Bradefen.Data.Entities.Comet.CometBackupUserAccountSecretKey>().ToListAsync());
    }

    public void Dispose()
    {
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        // Clearing the pools releases connections that could hold the file open, so the delete can
        // succeed.
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
