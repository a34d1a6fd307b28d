/*
 * Declares script step 10518, tagged with version 2.0.1805.8, of kind TableManipulation in
 * SQLScriptCollection3, whose GetScripts iterator yields two script names.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10518 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10518;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 8);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The max-length name is yielded first and the template name second, so any consumer
            // that walks the sequence meets them in that order.
            yield return "SetMaxLengthArticleDescriptionFromSpecialArticleToContractPos";
            yield return "AddArticleDescriptionTemplateToSpecialArticleToContractImports";
        }
    }
}
