/*
 * Defines script method 10659 for version 2.0.1901.16. It yields the statement name
 * AddSupplierI3DToPersonalTable and also declares IBeforeLoginScriptMethod, for which this class
 * writes no members of its own.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10659
    class ScriptMethod10659 : BaseScriptMethod, IBeforeLoginScriptMethod
    {
        public override int ScriptNumber => 10659;

        /// <summary>
        /// Among the 2.0.1901.16 classes, only this one carries IBeforeLoginScriptMethod.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 1901, 16);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "AddSupplierI3DToPersonalTable";
        }
    }

}
