/*
 * Describes step 10948, which lists two script names in a fixed order. It carries constant
 * metadata for version 2.0.2009.0 and SQLScriptCollection4.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10948 : BaseScriptMethod
    {
        public override int ScriptNumber => 10948;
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
        /// The to-do name comes before the ticket name on every enumeration; swapping the lines
        /// reverses that order for any consumer.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "UpdateToDoEskalationTypen";
            yield return "UpdateTicketEskalationTypen";
        }
    }
}
