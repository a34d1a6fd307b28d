using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Script method that add ReportGroups to tables
    /// </summary>
    class ScriptMethod10041 : IScriptMethod
    {

        public int ScriptNumber
        {
            get { return 10041; }
        }

        public Version ApplicationVersion
        {
            // Each read builds a new Version instance, so compare versions by value, not by
            // reference.
            get { return new Version(2, 0, 11, 5); }
        }

        public ScriptMethodKind MethodKind
        {
            get
            {
                return ScriptMethodKind.TableManipulation;
            }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            string scriptName = "AddDocuboardOverviewReportGroup";
            Result result;
            result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, scriptName)
                .ConfigureAwait(false);
            // The helper's result goes back as it is, success or failure, rather than being
            // reduced to error-or-success as in script 10039.
            return result;
        }
    }
}
