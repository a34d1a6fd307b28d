/*
 * Declares step 10546 in SQLScriptCollection3 with two statement names that add columns to the
 * special-article contract import.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10546 : BaseScriptMethod
    {
        public override int ScriptNumber => 10546;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1807, 20);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// ContractKindI3D is yielded before OnlyArticlesWithSpecialPrices. GetViews is inherited
        /// from BaseScriptMethod without an override.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddContractKindI3DToSpecialArticleToContractImport";
            yield return "AddOnlyArticlesWithSpecialPricesToSpecialArticleToContractImport";
        }
    }
}
