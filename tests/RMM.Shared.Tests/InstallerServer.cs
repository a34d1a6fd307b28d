extern alias host;
using FluentNHibernate.Cfg.Db;
using host::Bradefen.DAO;
using host::Bradefen.DAO.Mappings.Monitoring.PermanentToken;
using host::Bradefen.DAO.Mappings.TemporaryEntities;
using host::Bradefen.DAO.TemporaryEntities;
using host::Bradefen.Data.Entities.Monitoring.PermanentToken;
using host::Bradefen.Host.AspNetCore.WcfBridge;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;
using NHibernate;

namespace RMM.Shared.Tests;

/// <summary>
/// The server's REST service as the program hosts it (Kestrel and the REST bridge's routes) on 127.0.0.1, on a SQLite
/// file (standing in for SQL Server) that holds the customer "Muster\nGmbH" and its installation token "tok".
/// </summary>
internal sealed class InstallerServer : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"installer-{Guid.NewGuid():N}.db");
    private readonly IWebHost _host;

    public InstallerServer()
    {
        var configuration = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file));
        // Kunden.Limit is a keyword of SQLite: quoted in each mapping of table Kunden.
        foreach (var column in configuration.ClassMappings.SelectMany(c => c.PropertyClosureIterator).SelectMany(p => p.ColumnIterator)
                     .OfType<NHibernate.Mapping.Column>().Where(c => c.Name == "Limit"))
            column.IsQuoted = true;
        SessionFactory = configuration.BuildSessionFactory();
        using (var session = SessionFactory.OpenSession())
        {
            Bradefen.Host.Tests.Dao.MappedTables.Create(session, _file, ["InstallationToken", "PermanentLoginToken", "Kunden"],
                typeof(InstallationTokenMaps), typeof(PermanentLoginTokenMaps), typeof(KundenMaps));
            var customer = new Kunden { I3D = 7, Name = "Muster\nGmbH" };
            session.Save(customer);
            session.Save(new InstallationToken { Token = "tok", CustomerI3D = customer.I3D, ValidUntil = DateTime.Now.AddDays(1) });
            session.Flush();
            CustomerI3D = customer.I3D;
        }
        // The installer never logs in: it sends no ticket (another test's login may have left one).
        RMM.Shared.WebService.BradefenWebServiceClient.CurrentTicket = null;
        // The service opens its sessions on the server's session factory.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, SessionFactory);

        _host = new WebHostBuilder()
            .UseKestrel(options => options.AllowSynchronousIO = true)
            .UseUrls("http://127.0.0.1:0")
            .ConfigureServices(s => s.AddRouting())
            .Configure(b =>
            {
                b.UseRouting();
                b.UseEndpoints(routes => routes.MapBradefenRestService());
            })
            .Build();
        _host.Start();
        Url = _host.ServerFeatures.Get<IServerAddressesFeature>()!.Addresses.Single() + "/";
    }

    public ISessionFactory SessionFactory { get; }

    public int CustomerI3D { get; }

    public string Url { get; }

    public void Dispose()
    {
        _host.Dispose();
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        SessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
