/*
 * Declares script step 10515 for version 2.0.1805.7, of kind TableManipulation in
 * SQLScriptCollection3, with a GetScripts iterator that yields one script name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10515 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10515;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 7);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // A single fixed literal makes up the sequence, and each new enumeration yields it
            // again.
            yield return "DropFileColumnsFromSpecialArticleToContractHead";
        }
    }
}
