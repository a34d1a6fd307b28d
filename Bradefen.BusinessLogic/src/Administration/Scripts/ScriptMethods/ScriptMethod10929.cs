/*
 * Describes step 10929 with one script name and the same version, kind and collection constants as
 * the neighbouring 2.0.2008.0 steps. All of them are exposed through overrides of
 * BaseScriptMethod.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10929 : BaseScriptMethod
    {
        public override int ScriptNumber => 10929;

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
        /// The iterator body holds a single yield, so the sequence has exactly one element.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "FixAssetManagementADSystemUserExclusionColumns";
        }
    }
}
