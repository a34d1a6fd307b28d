/*
 * Declares script step 10493, a TableManipulation entry in SQLScriptCollection3 tagged with
 * application version 2.0.1805.3, whose GetScripts override returns exactly one script name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10493 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10493;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 3);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Returns an array holding one name, so the sequence is fully built before the caller
        /// starts enumerating it.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            return new[]
            {
                "AddTablesForDSVGO"
            };
        }
    }
}
