/*
 * Widens ProcessName and ThreatName in AntivirusThreats to nvarchar(1024) NOT NULL, and adds a
 * Priority int column with default "0" to AssetManagementAntivirusPolicy.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50727 : BaseScriptMethod
    {
        public override System.Version ApplicationVersion => new System.Version(11, 0, 2212);

        public override IEnumerable<string> GetSqlQueries()
        {
            // Each ALTER runs only if its column exists. Because it also sets NOT NULL, SQL Server
            // rejects the change while any existing row holds NULL in that column, and the
            // statement then fails.
            yield return @"IF EXISTS
        (
            SELECT * FROM INFORMATION_SCHEMA.COLUMNS C
        WHERE C.TABLE_SCHEMA = 'DBO' AND C.TABLE_NAME = 'AntivirusThreats' AND C.COLUMN_NAME = 'ProcessName'
        )
        BEGIN
            ALTER TABLE AntivirusThreats
            ALTER COLUMN ProcessName nvarchar(1024) NOT NULL;
        END";

            yield return @"IF EXISTS
        (
            SELECT * FROM INFORMATION_SCHEMA.COLUMNS C
        WHERE C.TABLE_SCHEMA = 'DBO' AND C.TABLE_NAME = 'AntivirusThreats' AND C.COLUMN_NAME = 'ThreatName'
        )
        BEGIN
            ALTER TABLE AntivirusThreats
            ALTER COLUMN ThreatName nvarchar(1024) NOT NULL;
        END";

            yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementAntivirusPolicy", "Priority", "int", false, "0");
        }
    }
}
