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
    class ScriptMethod10039 : IScriptMethod
    {

        public int ScriptNumber
        {
            get { return 10039; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 11, 1); }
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
            // The name is passed together with ScriptNumber, so renaming either one changes what
            // the helper is asked for.
            string scriptName = "AddDocuboardDocumentationReportGroups";
            Result result;
            result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, scriptName)
                .ConfigureAwait(false);
            // An Error result is returned as it is, and every other status becomes a new success.
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            return Result.AsSuccess();
        }
    }
}
