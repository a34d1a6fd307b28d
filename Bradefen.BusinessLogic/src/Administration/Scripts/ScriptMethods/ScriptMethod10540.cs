/*
 * Declares step 10540 in SQLScriptCollection3 with one statement that adds a column to
 * special-article contract imports and renames.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10540 : BaseScriptMethod
    {
        public override int ScriptNumber => 10540;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1807, 13);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// A single name is yielded. GetViews is inherited unchanged from BaseScriptMethod since
        /// this class does not override it.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddColumnToSpecialArticleToContractImportsAndRename";
        }
    }
}
