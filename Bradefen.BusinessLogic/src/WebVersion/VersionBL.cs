using System.Reflection;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.WebVersion;

/// <summary>
/// Version of the running web service.
/// </summary>
public class VersionBL : BaseBL
{
    public VersionBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The version of the program that hosts the web service (the entry assembly, i.e. the Windows
    /// service), or of the server assembly when there is none (e.g. under a test runner).
    /// </summary>
    public Version GetWebserviceVersion()
    {
        return Assembly.GetEntryAssembly()?.GetName().Version ?? typeof(VersionBL).Assembly.GetName().Version;
    }
}
