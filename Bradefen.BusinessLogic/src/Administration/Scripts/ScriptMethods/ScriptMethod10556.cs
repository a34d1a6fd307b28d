/*
 * Declares step 10556 in SQLScriptCollection3 with four statement names that add LizenzDatum. They
 * come in two pairs, each base table followed by its Versions table.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10556 : BaseScriptMethod
    {
        public override int ScriptNumber => 10556;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1809, 9);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Yield order: AufPos, AufPosVersions, LiefPos, LiefPosVersions. GetViews is left to
        /// BaseScriptMethod.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddLizenzDatumToAufPos";
            yield return "AddLizenzDatumToAufPosVersions";
            yield return "AddLizenzDatumToLiefPos";
            yield return "AddLizenzDatumToLiefPosVersions";
        }
    }
}
