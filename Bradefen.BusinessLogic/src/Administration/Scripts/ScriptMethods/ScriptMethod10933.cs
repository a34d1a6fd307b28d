/*
 * Supplies step 10933: three script names in a fixed sequence plus constant metadata. The metadata
 * are version 2.0.2008.0, the TableManipulation kind and SQLScriptCollection4.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10933 : BaseScriptMethod
    {
        public override int ScriptNumber => 10933;
        public override Version ApplicationVersion
        {
            get
            {
                return new Version(2, 0, 2008, 0);
            }
        }
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection
        {
            get
            {
                return ScriptCollectionSource.SQLScriptCollection4;
            }
        }
        /// <summary>
        /// The names are yielded in the written order: add, fill, then make-not-null. A consumer
        /// that runs them one after another depends on this order being kept.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddArticleI3DToAssetManagementArticleAssignment";
            yield return "FillArticleI3DInAssetManagementArticleAssignment";
            yield return "MakeArticleI3DNotNullAssetManagementArticleAssignment";
        }
    }
}
