/*
 * Describes step 10924 with a single script name. The number, version 2.0.2008.0,
 * TableManipulation kind and SQLScriptCollection4 are constants read through overrides.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10924 : BaseScriptMethod
    {
        public override int ScriptNumber => 10924;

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

        /// <summary>
        /// Yields exactly one name; enumerating the result again produces the same single element.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddExportZUGFeRDDocumentColumn";
        }
    }
}
