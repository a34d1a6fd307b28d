/*
 * Migration 10699, at version 2.0.1903.20, is the first class in this group to override GetViews
 * instead of GetScripts, so its names are supplied as views.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10699 : BaseScriptMethod
    {
        public override int ScriptNumber => 10699;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 20);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Yields cvw_AccountSearchAcc first and cvw_AccountSearch second, in source order, each
        /// time the sequence is enumerated.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "cvw_AccountSearchAcc";
            yield return "cvw_AccountSearch";
        }
    }
}
