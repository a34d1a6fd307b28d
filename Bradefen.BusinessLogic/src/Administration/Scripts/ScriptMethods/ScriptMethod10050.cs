/*
 * Runs the single named statement HelpdeskNewColumnInternalNote from SQLScriptCollection1 under
 * this script's number, for version 2.0.13.3. It hands the helper's result straight back, so any
 * status it carries is neither checked nor replaced here.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10050 : IScriptMethod
    {
        public int ScriptNumber => 10050;

        public Version ApplicationVersion => new(2, 0, 13, 03);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
                var script = "HelpdeskNewColumnInternalNote";

                return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, script);
        }
    }
}
