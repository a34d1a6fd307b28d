/*
 * Creates the EmployeeRfidTokens table, then a foreign key from its EmployeeI3D to Personal.I3D,
 * then a unique index on RfidTokenEncrypted; the order matters because the key and the index both
 * need the table to exist.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11457 : BaseScriptMethod
    {
        public override System.Version ApplicationVersion => new(2, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            // Each tuple gives a column name, its SQL type, a flag and a default, which is null
            // here.
            yield return ScriptHelpers.AddTableIfNotExists("EmployeeRfidTokens",
            new (string, string, bool, string)[]
            {
                ("EmployeeI3D", "INT", false, null),
                ("RfidTokenEncrypted", "NVARCHAR(255)", false, null),
                ("CreatedAt", "DATETIME2(0)", false, null),
                ("CreatedByEmployeeI3D", "INT", false, null)
            });
            yield return ScriptHelpers.AddForeignKeyIfNotExists("dbo", "EmployeeRfidTokens", "EmployeeI3D", "Personal", "I3D", ForeignKeyActions.No_Action, ForeignKeyActions.No_Action);
            // With this index, no two rows can hold the same encrypted token value.
            yield return ScriptHelpers.AddUniqueNonClusteredIndex("EmployeeRfidTokens", "RfidTokenEncrypted");
        }
    }
}
