/*
 * Adds a non-null PotentialRevenue column of type DECIMAL(18,2), defaulting to 0, to Campaigns as
 * table-manipulation script 11148.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11148 : BaseScriptMethod
    {
        public override int ScriptNumber => 11148;

        public override Version ApplicationVersion => new(2, 0, 2110, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override IEnumerable<string> GetSqlQueries()
        {
            // DECIMAL(18,2) keeps two digits after the point and up to sixteen before it, so
            // 1234.567 is stored as 1234.57. The default of 0 fills existing campaigns, which a
            // NOT NULL column requires.
            yield return ScriptHelpers.AddColumnIfNotExists("Campaigns", "PotentialRevenue", "DECIMAL(18,2)", false, "0");
        }

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
    }
}
