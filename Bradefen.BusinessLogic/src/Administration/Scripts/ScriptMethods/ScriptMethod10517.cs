/*
 * Declares script step 10517 for version 2.0.1805.7, a TableManipulation entry in
 * SQLScriptCollection3 whose GetScripts iterator yields one script name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10517 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10517;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 7);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The iterator yields this single name and then ends, on every enumeration.
            yield return "MakeBillingDateValidFromNotNullableFromSpecialArticleToContractHead";
        }
    }
}
