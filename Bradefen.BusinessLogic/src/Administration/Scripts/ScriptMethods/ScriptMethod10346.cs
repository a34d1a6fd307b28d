/*
 * Runs the statement UpdateCustomerCostCenter from SQL script collection 3 as script 10346 for
 * version 2.0.31.1. The helper's Result is handed back to the caller with no further checks.
 */
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Add and migrate customer cost center
    /// </summary>
    [ScriptMethodClass]
    internal class SCriptMethod10346 : IScriptMethod
    {
        public int ScriptNumber => 10346;

        public Version ApplicationVersion => new Version(2, 0, 31, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The type is named SCriptMethod10346, but ScriptNumber is still 10346.
            return await ScriptHelpers.ExecuteScriptStatement(session,
                                             SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                             ScriptNumber,
                                             "UpdateCustomerCostCenter");
        }
    }
}
