/*
 * Reports script step 10675 at version 2.0.1903.10, of kind TableManipulation, from
 * SQLScriptCollection4, and names one scalar function.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10675 : BaseScriptMethod
    {
        public override int ScriptNumber => 10675;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 10);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Overrides GetScalarFunctions rather than GetScripts or GetViews, and yields
        /// fnGetBearbeiterByTicketID as its one entry.
        /// </summary>
        public override IEnumerable<string> GetScalarFunctions()
        {
            yield return "fnGetBearbeiterByTicketID";
        }
    }
}
