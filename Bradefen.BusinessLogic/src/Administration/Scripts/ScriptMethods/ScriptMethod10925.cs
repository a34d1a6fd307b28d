/*
 * Describes step 10925, which overrides GetViews rather than GetScripts and lists one view name.
 * Its other metadata are constants for version 2.0.2008.0 and SQLScriptCollection4.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10925 : BaseScriptMethod
    {
        public override int ScriptNumber => 10925;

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
        /// Only view names are supplied here. GetScripts is not overridden in this class, so
        /// whatever it returns comes from the base type.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "cvw_BookKeepingReceiptItems";
        }
    }
}
