/*
 * Describes step 10957 with one script name and constant metadata, returned through overrides. The
 * metadata are version 2.0.2009.0, the TableManipulation kind and SQLScriptCollection4.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10957 : BaseScriptMethod
    {
        public override int ScriptNumber => 10957;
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
        /// The string is used exactly as written, with no validation in this class; the iterator
        /// yields it once and ends.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddColumnAccountCustomFilterI3DTooTableTicketPattern";
        }
    }
}
