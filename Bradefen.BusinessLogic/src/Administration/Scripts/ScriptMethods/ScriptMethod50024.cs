/*
 * Runs the single statement RecreateItPlanerTables for script 50024 through
 * ScriptHelpers.ExecuteScriptStatement, from the SQLScriptCollectionMonitoring1 collection. It
 * returns the helper's result if the status is Error and a new success result otherwise.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50024 : IScriptMethod
    {
        public int ScriptNumber => 50024;

        public System.Version ApplicationVersion => new System.Version(2, 0, 34, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Statements
            string[] updateProcedures = new string[] { "RecreateItPlanerTables" };

            foreach (var statementName in updateProcedures)
            {
                var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, statementName);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
