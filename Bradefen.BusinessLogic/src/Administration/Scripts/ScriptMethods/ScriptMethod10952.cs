/*
 * Supplies step 10952: three script names returned by an iterator in a fixed order. It also
 * carries constant metadata for version 2.0.2009.0 and SQLScriptCollection4.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10952 : BaseScriptMethod
    {
        public override int ScriptNumber => 10952;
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
        /// Pos, Material, Article: the yields run top to bottom, so a consumer enumerating this
        /// sequence receives the names in exactly that order.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "FixContractTypePos";
            yield return "FixContractTypeMaterial";
            yield return "FixContractTypeArticle";
        }
    }
}
