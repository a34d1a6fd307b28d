/*
 * Declares script step 10502 for version 2.0.1805.4, a TableManipulation entry in
 * SQLScriptCollection3 with one script name yielded by GetScripts.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10502 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10502;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 4);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // This is the same script name that ScriptMethod10500 yields, listed here under script
            // number 10502.
            yield return "AlterTablesForOrderProcessingContracts";
        }
    }
}
