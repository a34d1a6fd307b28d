/*
 * Declares script step 10526, a TableManipulation entry in SQLScriptCollection3 whose GetScripts
 * iterator yields one script name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10526 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10526;

        /// <summary>
        /// Build 1807 here is higher than the build 1805 on ScriptMethod10527, though 10527 has the
        /// larger script number.
        /// </summary>
        public override Version ApplicationVersion { get; } = new(2, 0, 1807, 2);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "AddColumnsToSpecialArticleToContractImports";
        }
    }
}
