/*
 * Adds three WebAccounts columns in the dbo schema as table-manipulation script 11143. They hold a
 * two-factor on/off flag, a validity length in days and a last-validated timestamp. The iterator
 * yields one helper-built statement per column, in this order.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11143 : BaseScriptMethod
    {
        public override int ScriptNumber => 11143;

        public override Version ApplicationVersion => new(2, 0, 2110, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override IEnumerable<string> GetSqlQueries()
        {
            // Non-null with default 0, so every existing account starts with the flag off.
            yield return ScriptHelpers.AddColumnIfNotExists(
                schema: "dbo",
                tableName: "WebAccounts",
                columnName: "UseTwoFactorAuthentication",
                columnType: "bit",
                allowNull: false,
                defaultValue: "0"
            );
            // Nullable with no default, so existing rows hold NULL for the duration in days.
            yield return ScriptHelpers.AddColumnIfNotExists(
                schema: "dbo",
                tableName: "WebAccounts",
                columnName: "TwoFactorValidDurationInDays",
                columnType: "int",
                allowNull: true,
                defaultValue: null
            );
            // A nullable datetime2, NULL for every existing account until a value is written.
            yield return ScriptHelpers.AddColumnIfNotExists(
                schema: "dbo",
                tableName: "WebAccounts",
                columnName: "LastTwoFactorValidatedAt",
                columnType: "datetime2",
                allowNull: true,
                defaultValue: null
            );
        }

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
    }
}
