/*
 * Describes step 10939: three script names in a fixed order plus constant metadata. The metadata
 * are version 2.0.2009.0, the TableManipulation kind and SQLScriptCollection4.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10939 : BaseScriptMethod
    {
        public override int ScriptNumber => 10939;

        public override Version ApplicationVersion
        {
            get
            {
                return new Version(2, 0, 2009, 0);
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
        /// Same add, fill, make-not-null pattern as step 10933. The names are yielded strictly in
        /// this order, so a consumer running them one after another gets them in that sequence.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddTypeKindToAssetManagementArticleAssignment";
            yield return "FillTypeKindInAssetManagementArticleAssignment";
            yield return "MakeTypeKindNotNullAssetManagementArticleAssignment";
        }
    }
}
