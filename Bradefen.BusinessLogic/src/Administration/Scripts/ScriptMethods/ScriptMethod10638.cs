/*
 * Defines script method 10638 for version 2.0.1811.22. It is the one class here that overrides
 * both GetScripts and GetViews, yielding one statement name and the view name
 * cvw_AccountActivitiesOverview.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10638
    class ScriptMethod10638 : BaseScriptMethod
    {
        public override int ScriptNumber => 10638;

        public override Version ApplicationVersion => new Version(2, 0, 1811, 22);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "AlterLengthCaptionAccountActivites";
        }

        /// <summary>
        /// The two lists are separate iterators, so enumerating one neither advances nor runs the
        /// other.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "cvw_AccountActivitiesOverview";
        }
    }

}
