/*
 * Describes script step 10678 at version 2.0.1903.11, of kind TableManipulation, from
 * SQLScriptCollection4, and names one script.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10678 : BaseScriptMethod
    {
        public override int ScriptNumber => 10678;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 11);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Yields the name TransactonDetailsCaptionChange once, as written, and then the sequence
        /// ends.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "TransactonDetailsCaptionChange";
        }
    }
}
