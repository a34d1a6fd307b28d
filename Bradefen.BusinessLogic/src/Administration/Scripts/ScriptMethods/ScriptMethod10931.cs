/*
 * Describes step 10931, which overrides GetViews to name one view and sets constant metadata for
 * version 2.0.2008.0 in SQLScriptCollection4.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10931 : BaseScriptMethod
    {
        public override int ScriptNumber => 10931;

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
        /// Only the view list is overridden; the single name is yielded lazily when the sequence is
        /// first walked.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "cvw_Tickets";
        }
    }
}
