/*
 * Declares database script 10959 for application version 2.0.2009.0. It is a TableManipulation
 * step in SQLScriptCollection4, and its GetScripts override names exactly one statement.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10959 : BaseScriptMethod
    {
        public override int ScriptNumber => 10959;
        public override Version ApplicationVersion => new Version(2, 0, 2009, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        /// <summary>
        /// The iterator is lazy: the single name is produced only when a caller enumerates the
        /// sequence, and again on each new enumeration.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "FixedWrongAssignmentOfSecondaryMaterialGroupInARTIK";
        }
    }
}
