/*
 * Describes step 10927, whose only payload is one scalar-function name yielded from
 * GetScalarFunctions. The constant metadata are version 2.0.2008.0, the TableManipulation kind and
 * SQLScriptCollection4.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10927 : BaseScriptMethod
    {
        public override int ScriptNumber => 10927;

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
        /// Overrides the scalar-function list instead of the script or view list; the name is
        /// yielded once, on first enumeration.
        /// </summary>
        public override IEnumerable<string> GetScalarFunctions()
        {
            yield return "cfn_RestValue";
        }
    }
}
