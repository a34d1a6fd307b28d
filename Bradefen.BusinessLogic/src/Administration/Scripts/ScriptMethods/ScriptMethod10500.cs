/*
 * Declares script step 10500 for version 2.0.1805.4, a TableManipulation entry in
 * SQLScriptCollection3 whose GetScripts iterator yields a single script name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10500 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10500;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 4);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // This name is yielded again by ScriptMethod10502, so two script numbers list the same
            // script.
            yield return "AlterTablesForOrderProcessingContracts";
        }
    }
}
