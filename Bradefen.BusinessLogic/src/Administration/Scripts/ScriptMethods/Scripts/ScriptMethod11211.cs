/*
 * Creates two nonclustered indexes on AccountTypeToAccounts, one keyed on AccountCustomerI3D and
 * one on AccountSupplierI3D, each including AccountI3D. Each CREATE statement is passed to
 * ScriptHelpers.CreateIndexIfNotExists together with its index name.
 */
#region using
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
#endregion

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11211 : BaseScriptMethod
    {
        #region properties

        public override int ScriptNumber => 11211;

        public override Version ApplicationVersion => new(2, 0, 2202);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        #endregion
        #region methods

        public override IEnumerable<string> GetSqlQueries()
        {
            // The name passed here repeats the name inside the matching statement, so renaming an
            // index means changing both strings.
            yield return ScriptHelpers.CreateIndexIfNotExists("IX_AccountTypeToAccounts_AccountCustomerI3D", _index1);
            yield return ScriptHelpers.CreateIndexIfNotExists("IX_AccountTypeToAccounts_AccountSupplierI3D", _index2);
        }

        #endregion

        #region sql statements
#pragma warning disable

        /// <summary>
        /// Including AccountI3D lets a lookup by customer that only reads AccountI3D be answered
        /// from the index alone, without reading the table rows.
        /// </summary>
        private string _index1 = """
            CREATE NONCLUSTERED INDEX IX_AccountTypeToAccounts_AccountCustomerI3D
            ON [dbo].[AccountTypeToAccounts] ([AccountCustomerI3D])
            INCLUDE ([AccountI3D])
            """;
        /// <summary>
        /// Mirrors the customer index for supplier lookups, with the same included column.
        /// </summary>
        private string _index2 = """
            CREATE NONCLUSTERED INDEX IX_AccountTypeToAccounts_AccountSupplierI3D
            ON [dbo].[AccountTypeToAccounts] ([AccountSupplierI3D])
            INCLUDE ([AccountI3D])
            """;

#pragma warning restore
        #endregion
    }
}
