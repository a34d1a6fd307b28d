/*
 * Changes the TEXT column of Telefonate to VARCHAR(MAX) allowing NULL. There is no existence
 * check, so a rerun applies the same definition again.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11163 : BaseScriptMethod
    {
        public override int ScriptNumber => 11163;

        public override Version ApplicationVersion => new Version(2, 0, 2110, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // NULL is spelled out because ALTER COLUMN without it applies the session's default
            // nullability instead of keeping the column's old setting. VARCHAR stores non-Unicode
            // text.
            yield return "ALTER TABLE [Telefonate] ALTER COLUMN [TEXT] [VARCHAR](MAX) NULL";
        }
    }
}
