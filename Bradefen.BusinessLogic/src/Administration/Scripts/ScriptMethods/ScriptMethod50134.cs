using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using NLog;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50134 : IScriptMethod
    {
        public int ScriptNumber { get { return 50134; } }
        public System.Version ApplicationVersion
        {
            get { return new System.Version(10, 0, 1, 4); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Bradefen.Interfaces.BL.Result> ExecuteScript(DAOSession session)
        {
            // There is no status check here, so the caller receives exactly the Result<int> that
            // the helper produced.
            return await ScriptHelpers.ExecuteScriptStatement(
            session,
            SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1,
            this.ScriptNumber,
            "NewReportGroupAndParametersForZenvirixReportService");
        }
    }
}
