/*
 * Supplies step 10950: two script names in written order and constant metadata, including version
 * 2.0.2009.0 and the TableManipulation kind.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10950 : BaseScriptMethod
    {
        public override int ScriptNumber => 10950;
        /// <summary>
        /// Build 2009 of version 2.0, returned as a new object on each read.
        /// </summary>
        public override Version ApplicationVersion
        {
            get
            {
                return new Version(2, 0, 2009, 0);
            }
        }
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection
        {
            get
            {
                return ScriptCollectionSource.SQLScriptCollection4;
            }
        }
        /// <summary>
        /// Yields two names in order and ends. The result is re-created on each enumeration rather
        /// than cached.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "FixSBOUrlByWebForms";
            yield return "FixCreatedAtByWebForms";
        }
    }
}
