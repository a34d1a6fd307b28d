/*
 * Declares step 10531 in SQLScriptCollection3, with two statement names and the single view
 * Intake2.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10531 : BaseScriptMethod
    {
        public override int ScriptNumber => 10531;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1805, 18);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Artik_IsMietPortal is yielded before CreateTableIntakeIfNotExist, so any caller walking
        /// the sequence meets them in that order.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "Artik_IsMietPortal";
            yield return "CreateTableIntakeIfNotExist";
        }
        public override IEnumerable<string> GetViews()
        {
            yield return "Intake2";
        }
    }
}
