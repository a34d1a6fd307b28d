/*
 * Reports script step 10672 at version 2.0.1903.8, of kind TableManipulation, from
 * SQLScriptCollection4, and names one script.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10672 : BaseScriptMethod
    {
        public override int ScriptNumber => 10672;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 8);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Lazily yields the single name MakeChatNameNullable each time the sequence is enumerated.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "MakeChatNameNullable";
        }
    }
}
