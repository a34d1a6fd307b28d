/*
 * Describes script step 10689 at version 2.0.1903.15, of kind TableManipulation, from
 * SQLScriptCollection4, and names one script.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10689 : BaseScriptMethod
    {
        public override int ScriptNumber => 10689;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 15);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Yields AddColumnFirstLoadOnWEB once; the kind and collection values match those of the
        /// other 2.0.1903.15 steps.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddColumnFirstLoadOnWEB";
        }
    }
}
