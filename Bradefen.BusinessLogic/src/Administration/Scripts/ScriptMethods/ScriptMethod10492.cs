/*
 * Declares script step 10492 for application version 2.0.1805.3, of kind TableManipulation, drawn
 * from SQLScriptCollection3; its GetScripts override hands back a single script name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10492 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10492;

        /// <summary>
        /// The four Version parts are major 2, minor 0, build 1805 and revision 3, and each is set
        /// through a target-typed new.
        /// </summary>
        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 3);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // A new one-element array is built on every call, so no caller shares or can change
            // another caller's list.
            return new[]
            {
                "AlterLengthForColumnValueMaskFromModuleCustomProperties"
            };
        }
    }
}
