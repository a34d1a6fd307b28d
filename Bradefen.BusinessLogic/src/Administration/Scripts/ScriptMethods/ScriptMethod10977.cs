/*
 * Declares script 10977 for version 2.0.2012.0, a TableManipulation step in SQLScriptCollection4.
 * Its GetScripts override supplies two statement names.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10977 : BaseScriptMethod
    {
        public override int ScriptNumber => 10977;
        public override Version ApplicationVersion => new Version(2, 0, 2012, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        /// <summary>
        /// The MaterialGroupI3D name is yielded before the SecondaryMaterialGroupI3D name.
        /// Enumeration always returns them in that order.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddMaterialGroupI3DToTicketPattern";
            yield return "AddSecondaryMaterialGroupI3DToTicketPattern";
        }
    }
}
