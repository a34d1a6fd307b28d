/*
 * Migration 10703, at version 2.0.1903.26, names cvw_ContractPos through GetViews. 10694 also
 * creates or alters this view, through CreateSpecialObjectAlterIfExists.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10703 : BaseScriptMethod
    {
        public override int ScriptNumber => 10703;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 26);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// A single-element sequence; only views are overridden in this class.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "cvw_ContractPos";
        }
    }
}
