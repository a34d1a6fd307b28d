/*
 * Supplies step 10940, which pairs constant metadata for version 2.0.2009.0 with two script names
 * yielded in a fixed order.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10940 : BaseScriptMethod
    {
        public override int ScriptNumber => 10940;

        public override Version ApplicationVersion
        {
            get
            {
                return new Version(2, 0, 2009, 0);
            }
        }

        /// <summary>
        /// TableManipulation, like most steps in this set.
        /// </summary>
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection
        {
            get
            {
                return ScriptCollectionSource.SQLScriptCollection4;
            }
        }

        /// <summary>
        /// Two names, first to second. The iterator has no branches, so the sequence is identical
        /// on every enumeration.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddListItemsToSelfCareFormField";
            yield return "AddSortItemsAlphabeticallyToSelfCareFormField";
        }
    }
}
