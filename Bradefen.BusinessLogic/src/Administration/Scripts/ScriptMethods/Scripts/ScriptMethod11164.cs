/*
 * Yields one statement from the shared column helper for a BIT column named
 * NoEarlyPaymentDiscountAllowed on dbo.ARTIK.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11164 : BaseScriptMethod
    {
        public override int ScriptNumber => 11164;

        public override Version ApplicationVersion => new Version(2, 0, 2110, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // The trailing arguments are true and null, the same pair used for the Comment columns
            // in ScriptMethod11166. ScriptMethod11167 instead passes false with a default of "0".
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "ARTIK", "NoEarlyPaymentDiscountAllowed", "BIT", true, null);
        }
    }
}
