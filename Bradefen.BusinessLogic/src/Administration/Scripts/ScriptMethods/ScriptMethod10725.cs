/*
 * Describes one numbered system-data step by overriding BaseScriptMethod with fixed values: script
 * number 10725, application version 2.0.1903.48, kind SystemData, source SQLScriptCollection4, and
 * a single script name from GetScripts.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10725 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10725;
        }

        public override Version ApplicationVersion
        {
            get => new Version(2, 0, 1903, 48);
        }

        public override ScriptMethodKind MethodKind
        {
            get => ScriptMethodKind.SystemData;
        }

        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
        }

        /// <summary>
        /// Because this is an iterator, the one name is produced only when a caller enumerates, and
        /// it is yielded again on every new enumeration.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "FixFilialI3DEqualsNullInInPersonalTable";
        }
    }
}
