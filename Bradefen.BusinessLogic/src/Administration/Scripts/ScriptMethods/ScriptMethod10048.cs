/*
 * Runs the single named statement CreateDiagramPreviews from SQLScriptCollection1 under this
 * script's number. It returns the helper's result unchanged, so whatever status that call reports
 * reaches the caller without being replaced by a fresh success.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10048 : IScriptMethod
    {
        public int ScriptNumber => 10048;

        public Version ApplicationVersion => new(2, 0, 13, 01);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var script = "CreateDiagramPreviews";

            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, script);
        }
    }
}
