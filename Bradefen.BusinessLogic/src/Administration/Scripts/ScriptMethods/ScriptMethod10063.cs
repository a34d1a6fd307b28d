/*
 * Runs the single named statement InsertReportGroups94to100 from SQLScriptCollection1 under this
 * script's number, as a SystemData script for version 2.0.14.2. It returns the helper's result
 * unchanged, whatever its status.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10063 : IScriptMethod
    {
        public int ScriptNumber => 10063;

        public Version ApplicationVersion => new(2, 0, 14, 2);

        public ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var script = "InsertReportGroups94to100";

            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, script);
        }
    }
}
