/*
 * Migration 10714, at version 2.0.1903.38, supplies two Personal script names. Besides deriving
 * from BaseScriptMethod, it implements IBeforeLoginScriptMethod, the only class in this group to
 * do so.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// The class body declares no member for IBeforeLoginScriptMethod.
    /// </summary>
    internal class ScriptMethod10714 : BaseScriptMethod, IBeforeLoginScriptMethod
    {
        public override int ScriptNumber => 10714;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 38);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// The Availability script is yielded before the LastAvailabilityChange script.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddAvailabilityToPersonal";
            yield return "AddLastAvailabilityChangeToPersonal";
        }
    }
}
