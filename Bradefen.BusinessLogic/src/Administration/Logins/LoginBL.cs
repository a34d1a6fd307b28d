using System.DirectoryServices.Protocols;
using System.Net;
using Bradefen.BusinessLogic.Administration.WebServiceConfiguration;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Logins;

/// <summary>
/// Domain logins, checked at the domain controller of the settings (WebServiceConfig): ActiveDirectoryUrl is its
/// address (an ldap:// or ldaps:// URL, or host[:port]), ActiveDirectoryName the FQDN of the domain. With
/// ActiveDirectoryCertificateHash the connection is LDAPS and the controller's certificate must have that thumbprint.
/// </summary>
public class LoginBL : BaseBL
{
    private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

    public LoginBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Binds to the domain controller as the user, by user@domain as a domain controller takes it. A directory that
    /// takes only distinguished names refuses that name (DirectoryOperationException; wrong credentials are an
    /// LdapException): it is searched anonymously for the entry whose uid is the user name, which is then bound.
    /// An error when the Active Directory login is off or the bind fails.
    /// </summary>
    public Result ValidateDomainUser(string userName, string password)
    {
        var config = WebServiceConfigHelper.Current;
        if (config.ActiveDirectoryAuthEnabled != true || string.IsNullOrWhiteSpace(config.ActiveDirectoryUrl) || string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password))
            return Result.AsError("Anmeldung fehlgeschlagen");

        try
        {
            var url = new Uri(config.ActiveDirectoryUrl.Contains("://") ? config.ActiveDirectoryUrl : "ldap://" + config.ActiveDirectoryUrl);
            var hash = config.ActiveDirectoryCertificateHash?.Replace(" ", "").Replace(":", "");
            var secure = url.Scheme == "ldaps" || !string.IsNullOrEmpty(hash);
            using var connection = new LdapConnection(new LdapDirectoryIdentifier(url.Host, url.Port > 0 ? url.Port : secure ? 636 : 389));
            connection.AuthType = AuthType.Basic;
            connection.SessionOptions.ProtocolVersion = 3;
            if (secure)
            {
                connection.SessionOptions.SecureSocketLayer = true;
                if (!string.IsNullOrEmpty(hash))
                    connection.SessionOptions.VerifyServerCertificate = (_, certificate) => string.Equals(certificate.GetCertHashString(), hash, StringComparison.OrdinalIgnoreCase);
            }

            try
            {
                connection.Bind(new NetworkCredential($"{userName}@{config.ActiveDirectoryName}", password));
            }
            catch (DirectoryOperationException)
            {
                var baseDn = string.Join(",", config.ActiveDirectoryName.Split('.').Select(part => "dc=" + part));
                var filter = $"(uid={string.Concat(userName.Select(c => c is '*' or '(' or ')' or '\\' or '\0' ? $"\\{(int)c:x2}" : c.ToString()))})";
                connection.Bind(new NetworkCredential());
                var found = (SearchResponse)connection.SendRequest(new SearchRequest(baseDn, filter, SearchScope.Subtree, "uid"));
                if (found.Entries.Count != 1)
                    return Result.AsError("Anmeldung fehlgeschlagen");
                connection.Bind(new NetworkCredential(found.Entries[0].DistinguishedName, password));
            }
            return Result.AsSuccess();
        }
        catch (Exception e) when (e is LdapException or DirectoryOperationException or UriFormatException)
        {
            Logger.Warn(e, $"The domain login of {userName} at {config.ActiveDirectoryUrl} failed.");
            return Result.AsError("Anmeldung fehlgeschlagen");
        }
    }
}
