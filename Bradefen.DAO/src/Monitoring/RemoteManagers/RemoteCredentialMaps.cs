using Bradefen.Data.Entities.Monitoring.RemoteManagers;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.RemoteManagers;

/// <summary>
/// The credentials of a remote connection.
/// Names: table chosen here after its neighbour RemoteConnections (update scripts 11089, 11480); columns after the properties (chosen here).
/// </summary>
public class RemoteCredentialMaps : ClassMap<RemoteCredential>
{
    public RemoteCredentialMaps()
    {
        Table("RemoteCredentials");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.RemoteTypeI3D).Column("RemoteTypeI3D").Nullable();
        Map(m => m.RemoteConnectionI3D).Column("RemoteConnectionI3D").Nullable();
        Map(m => m.Name).Column("Name");
        Map(m => m.Username).Column("Username");
        Map(m => m.Password).Column("Password");
        Map(m => m.IsPasswordStore).Column("IsPasswordStore").Nullable();
        Map(m => m.DomainName).Column("DomainName");
        Map(m => m.IsPressEnter).Column("IsPressEnter").Nullable();
        Map(m => m.AuthenticationMode).Column("AuthenticationMode");
        Map(m => m.UsernameHtmlID).Column("UsernameHtmlID");
        Map(m => m.PasswordHtmlID).Column("PasswordHtmlID");
    }
}
