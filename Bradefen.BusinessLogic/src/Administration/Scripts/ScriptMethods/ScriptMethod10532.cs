/*
 * Declares step 10532 in SQLScriptCollection3 with a single statement name about special-article
 * contract imports.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10532 : BaseScriptMethod
    {
        public override int ScriptNumber => 10532;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1807,8);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// GetViews is not overridden here, so whatever BaseScriptMethod returns for it applies.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddColumnsToSpecialArticleToContractImports";
        }
    }
}
