/*
 * Declares script step 10494 for version 2.0.1805.3, of kind TableManipulation in
 * SQLScriptCollection3, and lists one script name through GetScripts.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10494 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10494;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 3);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            return new[]
            {
                "AddValueBytesToModuleCustomPropertyValues"
            };
        }
    }
}
