/*
 * Yields one statement that creates the RmmBackupCustomerStatistic table from fifteen column
 * tuples, each giving a name, an SQL type, a flag and a default text. False is passed as the flag
 * for all fifteen.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50741 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddTableIfNotExists("RmmBackupCustomerStatistic",
                ("CustomerI3D", "int", false, ""),
                ("TimeStamp", "DATETIME2", false, ""),
                ("BackupCapacityUsedInGb", "DECIMAL (9,3)", false, ""),
                ("CountConnectedDevices", "int", false, ""),
                ("CountEngineWinDisk", "int", false, ""),
                ("CountEngineHyperV", "int", false, ""),
                ("CountEngineMongodb", "int", false, ""),
                ("CountEngineStdout", "int", false, ""),
                ("CountEngineMysql", "int", false, ""),
                ("CountEngineMssql", "int", false, ""),
                ("CountEngineExchangeEdb", "int", false, ""),
                ("CountEngineSystemState", "int", false, ""),
                ("CountEngineWindowsSystem", "int", false, ""),
                ("CountEngineVssWriter", "int", false, ""),
                ("CountEngineMsOffice", "int", false, ""));
        }
    }
}
