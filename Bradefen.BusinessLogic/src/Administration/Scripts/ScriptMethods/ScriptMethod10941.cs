/*
 * Describes step 10941 with a single script name and constant metadata. All of it is returned from
 * overrides of BaseScriptMethod without any fields or constructor logic.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10941 : BaseScriptMethod
    {
        public override int ScriptNumber => 10941;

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
        /// One yield, one element. The name is a string literal, so no compile-time check ties it
        /// to anything.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddChangedDateToRBChecklistVirtualObjectCategory";
        }
    }
}
