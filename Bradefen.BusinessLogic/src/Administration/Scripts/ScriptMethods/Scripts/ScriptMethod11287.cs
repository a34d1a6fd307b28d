/*
 * Widens the Comment column of EDIInvoiceHead and EDIOrderResponseHead to nvarchar(2000) with two
 * plain ALTER TABLE statements, yielded invoice first and response second.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11287 : BaseScriptMethod
    {
        /// <summary>
        /// SQL Server rejects this change if any existing Comment value is longer than 2000
        /// characters.
        /// </summary>
        private string _alterInvoice = @"alter table EDIInvoiceHead alter column Comment nvarchar(2000) ";
        private string _alterResponse = @"alter table EDIOrderResponseHead alter column Comment nvarchar(2000) ";
        public override int ScriptNumber { get => 11287; }

        /// <summary>
        /// Four-part form, so Revision is 0 here, not the -1 that new(2, 0, 2206) gives.
        /// </summary>
        public override Version ApplicationVersion { get => new Version(2, 0, 2206, 0); }

        public override ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public override ScriptCollectionSource ScriptCollection
        {
            get { return ScriptCollectionSource.SQLScriptCollection4; }
        }

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _alterInvoice;
            yield return _alterResponse;
        }
    }
}
