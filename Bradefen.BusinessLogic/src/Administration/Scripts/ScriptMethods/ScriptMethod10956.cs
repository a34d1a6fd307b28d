/*
 * Supplies step 10956: constant metadata for version 2.0.2009.0 and one script name, passed to
 * BaseScriptMethod through overrides rather than stored fields.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10956 : BaseScriptMethod
    {
        public override int ScriptNumber => 10956;
        /// <summary>
        /// A new Version(2, 0, 2009, 0) is created on each read, so compare it by value, not by
        /// reference.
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
        /// Single yield; each enumeration starts the iterator afresh and returns this one name.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "RecreateTableTicketPatternCustomerMappings";
        }
    }
}
