/*
 * Declares script step 10495, tagged with version 2.0.1805.3, of kind TableManipulation in
 * SQLScriptCollection3, with one script name returned from GetScripts.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10495 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10495;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 3);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// The array is rebuilt on each call, so every enumeration sees the same single name.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            return new[]
            {
                "DropAndRecreateDsgvoTables"
            };
        }
    }
}
