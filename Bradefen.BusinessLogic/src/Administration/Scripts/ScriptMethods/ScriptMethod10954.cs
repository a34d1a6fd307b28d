/*
 * Supplies step 10954: two script names in a fixed order plus constant metadata for version
 * 2.0.2009.0 and SQLScriptCollection4, all read through overrides.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10954 : BaseScriptMethod
    {
        public override int ScriptNumber => 10954;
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
        /// Both names are yielded in written order. The iterator is lazy and stateless, so repeated
        /// enumeration yields the same two names.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddCombineAdditionalItemsToPartListToArtik";
            yield return "AddAdditionalItemsPartListI3DToArtik";
        }
    }
}
