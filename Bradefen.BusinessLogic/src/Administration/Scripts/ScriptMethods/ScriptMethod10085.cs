/*
 * Runs the single statement UpdateApplicationVersionsTable from SQLScriptCollection1 under script
 * number 10085, version 2.0.15.1. The helper's Result is returned as is, so success and failure
 * both pass straight to the caller.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10085 : IScriptMethod
    {
        public int ScriptNumber => 10085;
        public Version ApplicationVersion => new(2, 0, 15, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "UpdateApplicationVersionsTable");
        }
    }
}
