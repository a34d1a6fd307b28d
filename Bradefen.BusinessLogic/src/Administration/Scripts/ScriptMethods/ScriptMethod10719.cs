/*
 * Migration 10719, at version 2.0.1903.42, is marked SystemData rather than TableManipulation and
 * supplies one script name about special prices from SQLScriptCollection4.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10719 : BaseScriptMethod
    {
        public override int ScriptNumber => 10719;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 42);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// The single script name; nothing else is yielded.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "RemoveDeletedAccountSpecialPricesForProjectPrices";
        }
    }
}
