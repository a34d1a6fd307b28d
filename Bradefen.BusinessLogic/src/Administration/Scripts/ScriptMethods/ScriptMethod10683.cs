/*
 * Describes script step 10683 at version 2.0.1903.14, of kind TableManipulation, from
 * SQLScriptCollection4, and names two scripts.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10683 : BaseScriptMethod
    {
        public override int ScriptNumber => 10683;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 14);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Yields the VertragKopf column script before the VertragKopfVersion one; both names come
        /// back in that fixed order on every enumeration.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddColumnHourlySurchargeRateI3DToVertragKopf";
            yield return "AddColumnHourlySurchargeRateI3DToVertragKopfVersion";
        }
    }
}
