/*
 * Describes script step 10674 at version 2.0.1903.10, of kind TableManipulation, from
 * SQLScriptCollection4, and names one script.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10674 : BaseScriptMethod
    {
        public override int ScriptNumber => 10674;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 10);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Yields AddUniqueIdToMyDayWorkItems only; the property values above are constants, so
        /// every instance reports the same step.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddUniqueIdToMyDayWorkItems";
        }
    }
}
