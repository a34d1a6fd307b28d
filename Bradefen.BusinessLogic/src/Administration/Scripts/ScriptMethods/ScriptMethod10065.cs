/*
 * Passes five ChangeLog column statement names from SQLScriptCollection1, one at a time, to
 * ScriptHelpers.ExecuteScriptStatement with this script number, and replaces a fully successful
 * run with a new success result.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Alters five ChangeLog columns, one statement each, in list order.
    /// </summary>
    internal class ScriptMethod10065 : IScriptMethod
    {
        public int ScriptNumber => 10065;

        /// <summary>
        /// Scripts 10063 and 10064 share this version, 2.0.14.2.
        /// </summary>
        public Version ApplicationVersion => new(2, 0, 14, 2);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // C# allows the trailing comma after the last name in a collection initializer. It
            // adds no entry, so the list holds five items.
            List<string> Scripts = new()
            {
                "ChangeLogAlterColumnDescription",
                "ChangeLogAlterColumnDisplayName",
                "ChangeLogAlterColumnOldValue",
                "ChangeLogAlterColumnNewValue",
                "ChangeLogAlterColumnProperty",
            };

            foreach (var script in Scripts)
            {
                // Any status other than Success stops the loop. Columns altered before it keep
                // their change.
                var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, script);

                if (result.Status != ResultStatus.Success)
                {
                    return result;
                }
            }

            // Reached only after all five statements returned Success.
            return Result.AsSuccess();
        }
    }
}
