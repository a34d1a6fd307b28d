/*
 * Declares script step 10496, a TableManipulation entry in SQLScriptCollection3 for version
 * 2.0.1805.3, whose GetScripts override returns one script name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10496 : BaseScriptMethod
    {
        /// <summary>
        /// This number is the value ScriptNumber reports for the step, and it is fixed when the
        /// instance is built.
        /// </summary>
        public override int ScriptNumber { get; } = 10496;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 3);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            return new[]
            {
                "AddColumnsToDsgvo"
            };
        }
    }
}
