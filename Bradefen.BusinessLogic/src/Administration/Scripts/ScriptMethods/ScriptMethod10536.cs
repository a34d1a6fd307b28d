/*
 * Declares step 10536 in SQLScriptCollection3 with the single statement
 * AddIsWithCounterToUnterwarenIfNotExists.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10536 : BaseScriptMethod
    {
        public override int ScriptNumber => 10536;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1805, 19);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// This mirrors the Waren name yielded by step 10533. No GetViews override is present, so
        /// the base version applies.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddIsWithCounterToUnterwarenIfNotExists";
        }
    }
}
