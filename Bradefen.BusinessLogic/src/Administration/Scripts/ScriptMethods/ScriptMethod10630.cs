/*
 * Defines script method 10630 for version 2.0.1901.3. It overrides GetViews rather than GetScripts
 * and yields the single view name cvw_MasterDataList.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10630
    class ScriptMethod10630 : BaseScriptMethod
    {
        public override int ScriptNumber => 10630;

        /// <summary>
        /// Revision 3 sorts this after the 2.0.1901.1 of scripts 10627 to 10629, because Version
        /// compares major, minor, build and then revision.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 1901, 3);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetViews()
        {
            yield return "cvw_MasterDataList";
        }

    }

}
