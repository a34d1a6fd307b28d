/*
 * Drives BradefenRestService.Login and ChangePassword against a SQLite file with one seeded user,
 * "anna", whose password is "secret" and whose minimum password length is 6. The Login helper
 * sends the same user, application and device each time, and only the password changes. Tests then
 * read the stored Ticket and AppUser rows through their own session on the test's factory. The
 * two-factor test adds an in-process RADIUS responder and points the shared web service
 * configuration at it for the length of the test.
 */
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using Bradefen.BusinessLogic.Administration.Logins.TwoFactor;
using Bradefen.BusinessLogic.Administration.WebServiceConfiguration;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Ticketing;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Host.Services;
using Bradefen.Interfaces.Administration.Connections;
using Bradefen.Interfaces.Administration.Logins;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using NHibernate.Linq;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The REST Login on the program's own mappings (users in Sichbenu, tickets in ConnectionTickets); SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))] // both set the server's session factory
public sealed class LoginTests : IDisposable
{
    /// <summary>
    /// A GUID-named file per instance gives each test its own database and its own seeded user.
    /// </summary>
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"login-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public LoginTests()
    {
        var configuration = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file));
        _sessionFactory = configuration.BuildSessionFactory();
        // The two tables as their mappings create them.
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["Sichbenu", "ConnectionTickets"], typeof(DAO.Mappings.Ticketing.TicketMaps),
            typeof(DAO.Mappings.Administration.Rights.AppUserMaps), typeof(DAO.Mappings.EmployeeArea.EmployeeCompactMaps),
            typeof(DAO.Mappings.Administration.Rights.AppGroupMaps), typeof(DAO.Mappings.Administration.Rights.AppRightMaps));
        // PasswordMinLength 6 is the limit the ChangePassword test measures against.
        session.Save(new AppUser { Name = "anna", Password = "secret", PasswordMinLength = 6 });
        session.Flush();
        // The service opens its sessions on the server's session factory.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    /// <summary>
    /// Each call uses a new service with the fixed user and device "pc1"; a successful login is
    /// expected to return the ticket id as the single entry of Result.
    /// </summary>
    private static async Task<Response<string>> Login(string password)
    {
        using var service = new BradefenRestService();
        return await service.Login(new Request<LoginRequest> { Data = new LoginRequest
        {
            Username = "anna", Password = password, LoginKind = WebLoginType.User, Application = LicenseGuids.Bradefen.ToString(), Device = "pc1"
        } });
    }

    [Fact]
    public async Task Login_GivesAStoredTicketForTheRightPassword_AndRefusesAWrongOne()
    {
        var refused = await Login("wrong");
        Assert.Equal(StatusCode.Failed, refused.Status);

        var response = await Login("secret");
        Assert.Equal(StatusCode.Success, response.Status);
        using var session = _sessionFactory.OpenSession();
        // The returned ticket id is the key of the stored Ticket, which must refer to anna's I3D.
        var ticket = session.Get<Ticket>(Assert.Single(response.Result));
        Assert.Equal(session.Query<AppUser>().Single(u => u.Name == "anna").I3D, ticket.UserI3D);
        // Login is expected to store the request's Device value on the user as LoginMachine.
        Assert.Equal("pc1", session.Query<AppUser>().Single().LoginMachine);
    }

    [Fact]
    public async Task ChangePassword_RefusesOneShorterThanTheUsersMinimum_AndTheNewOneLogsIn()
    {
        var ticket = Assert.Single((await Login("secret")).Result);
        using var service = new BradefenRestService();

        // "short" has 5 characters, one under the minimum of 6, so it is refused; "longer secret"
        // has 13 characters and is accepted.
        Assert.Equal(StatusCode.Failed, (await service.ChangePassword(new Request<string> { Ticket = ticket, Data = "short" })).Status);
        Assert.Equal(StatusCode.Success, (await service.ChangePassword(new Request<string> { Ticket = ticket, Data = "longer secret" })).Status);

        Assert.Equal(StatusCode.Failed, (await Login("secret")).Status);
        Assert.Equal(StatusCode.Success, (await Login("longer secret")).Status);
    }

    [Fact]
    public async Task Login_WithTwoFactorByRadius_IsRefusedUntilTheServerAcceptsTheSecondFactor()
    {
        // A RADIUS server on 127.0.0.1 that rejects the first request (the factor not confirmed) and accepts the next.
        using var radius = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        // Exactly two answers are queued, one for each login below; a third request would find the
        // queue empty.
        var answers = new Queue<PacketCode>([PacketCode.AccessReject, PacketCode.AccessAccept]);
        // Runs unawaited beside the test and gives each incoming request the next queued answer;
        // the loop ends once radius is disposed and the pending receive fails.
        _ = Task.Run(async () =>
        {
            while (true)
            {
                var request = await radius.ReceiveAsync();
                var response = new byte[20];
                // The reply follows the RADIUS header layout: the code in byte 0, the request's
                // identifier copied into byte 1, and a length of 20 in bytes 2 and 3, with no
                // attributes after the header.
                response[0] = (byte)answers.Dequeue();
                response[1] = request.Buffer[1];
                response[3] = 20;
                // Response authenticator: MD5 over the four header bytes, the request's 16-byte
                // authenticator and the shared secret, written into bytes 4 to 19; the secret must
                // match the "shared" set as RadiusServerSecret below.
                MD5.HashData(response[..4].Concat(request.Buffer[4..20]).Concat(Encoding.UTF8.GetBytes("shared")).ToArray()).CopyTo(response, 4);
                await radius.SendAsync(response, response.Length, request.RemoteEndPoint);
            }
        });
        // The configuration is shared process state, so the four values changed here are saved
        // first and restored in finally.
        var config = WebServiceConfigHelper.Current;
        var saved = (config.TwoFactorAuthEnabled, config.TwoFactorAuthType, config.RadiusServerAddress, config.RadiusServerSecret);
        try
        {
            (config.TwoFactorAuthEnabled, config.TwoFactorAuthType) = (true, TwoFactorAuthType.RadiusServer);
            (config.RadiusServerAddress, config.RadiusServerSecret) = ($"127.0.0.1:{((IPEndPoint)radius.Client.LocalEndPoint!).Port}", "shared");

            // The first login meets AccessReject and fails; the second meets AccessAccept and
            // returns a ticket.
            Assert.Equal(StatusCode.Failed, (await Login("secret")).Status);
            var ticketId = Assert.Single((await Login("secret")).Result);
            using var session = _sessionFactory.OpenSession();
            // Single() also shows that the rejected login stored no ticket row.
            Assert.Equal(ticketId, session.Query<Ticket>().Single().TicketId);
        }
        finally
        {
            (config.TwoFactorAuthEnabled, config.TwoFactorAuthType, config.RadiusServerAddress, config.RadiusServerSecret) = saved;
        }
    }

    public void Dispose()
    {
        // Clears the factory from DAOFactory.Instance, disposes it, drops pooled SQLite
        // connections and deletes the file.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
