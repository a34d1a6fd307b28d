using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Monitoring
{
    /// <summary>
    /// What the running installation is.
    /// </summary>
    public class InstallationInfoBL : BaseBL
    {
        public InstallationInfoBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// The monitoring version that the agents and installers compare with. Reading chosen here (nothing in the tree
        /// names it): the version of the running server as its build states it (ThisAssembly of the host it is built into).
        /// </summary>
        public Task<Result<Version>> GetCurrentMonitoringVersion()
        {
            return Task.FromResult(Result<Version>.AsSuccess(Version.Parse(Bradefen.Host.ThisAssembly.AssemblyVersion)));
        }
    }
}
