/*
 * Migration 10705, at version 2.0.1903.29, supplies two script names for MyDaySpecialTimeSettings.
 * 10713 later adds BreakDurationToMyDaySpecialTimeSettings.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10705 : BaseScriptMethod
    {
        public override int ScriptNumber => 10705;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 29);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// The settings script is yielded before the assignments script on every enumeration.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "CreateMyDaySpecialTimeSettings";
            yield return "CreateMyDaySpecialTimeSettingAssignments";
        }
    }
}
