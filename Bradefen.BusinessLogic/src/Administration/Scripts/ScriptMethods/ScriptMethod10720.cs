/*
 * Migration 10720, at version 2.0.1903.47, supplies two NetworkMapItems column script names. 10724
 * later adds rich text to the same table name.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10720 : BaseScriptMethod
    {
        public override int ScriptNumber => 10720;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 47);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// ItemAngle is yielded before Image, in source order, on every enumeration.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddColumnItemAngleToNetworkMapItems";
            yield return "AddColumnImageToNetworkMapItems";
        }
    }
}
