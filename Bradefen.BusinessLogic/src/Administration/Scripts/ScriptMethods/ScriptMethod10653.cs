/*
 * Defines script method 10653 for version 2.0.1901.15. It yields the view name cvw_AccountSearch,
 * and its OnError and OnSuccess overrides forward to the base class.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10653
    class ScriptMethod10653 : BaseScriptMethod
    {
        public override int ScriptNumber => 10653;

        public override Version ApplicationVersion => new Version(2, 0, 1901, 15);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetViews()
        {
            yield return "cvw_AccountSearch";
        }

        /// <summary>
        /// Passes the Result straight to base.OnError, so any handling on failure comes from
        /// BaseScriptMethod.
        /// </summary>
        public override void OnError(Result result)
        {
            base.OnError(result);
        }

        /// <summary>
        /// rowsAffected goes to base.OnSuccess unchanged, so the outcome matches what the class
        /// would do without this override.
        /// </summary>
        public override void OnSuccess(int rowsAffected)
        {
            base.OnSuccess(rowsAffected);
        }
    }
}
