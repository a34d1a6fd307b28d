/*
 * Supplies step 10938 with one script name and fixed metadata. Every member is a constant
 * override, so instances of this class are interchangeable.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10938 : BaseScriptMethod
    {
        public override int ScriptNumber => 10938;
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
        /// Yields a single name and then ends. The iterator is lazy, so nothing is produced until a
        /// caller enumerates it.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "CreateSelfCareFormFieldComboboxItemsTable";
        }
    }
}
