/*
 * Declares script step 10923 through overridden properties of BaseScriptMethod and hands over two
 * script names. Their yield order is the only sequencing expressed in this class.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10923 : BaseScriptMethod
    {
        public override int ScriptNumber => 10923;

        /// <summary>
        /// A new Version(2, 0, 2008, 0) is built on every read, so callers should compare it by
        /// value, not by reference.
        /// </summary>
        public override Version ApplicationVersion
        {
            get
            {
                return new Version(2, 0, 2008, 0);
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

        public override IEnumerable<string> GetScripts()
        {
            yield return "AddActionTypeToHelpdeskHistory";
            yield return "AddLevelToHelpdeskHistory";
        }
    }
}
