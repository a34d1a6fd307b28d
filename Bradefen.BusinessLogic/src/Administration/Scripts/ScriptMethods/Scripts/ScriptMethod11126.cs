/*
 * Adds three columns to the Sichbenu table through ScriptHelpers.AddColumnIfNotExists, yielding
 * one statement at a time in the order listed.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Among the script classes shown, this is the only one that also implements
    /// IBeforeLoginScriptMethod.
    /// </summary>
    internal class ScriptMethod11126 : BaseScriptMethod, IBeforeLoginScriptMethod
    {
        public override int ScriptNumber => 11126;
        public override Version ApplicationVersion => new Version(2, 0, 2108, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // This call passes false and "0" as its last two arguments, while the two columns
            // below pass true and null.
            yield return ScriptHelpers.AddColumnIfNotExists("Sichbenu", "UseTwoFactorAuthentication", "bit", false, "0");
            yield return ScriptHelpers.AddColumnIfNotExists("Sichbenu", "TwoFactorValidDurationInDays", "int", true, null);
            yield return ScriptHelpers.AddColumnIfNotExists("Sichbenu", "LastTwoFactorValidatedAt", "datetime2", true, null);
        }

    }
}
