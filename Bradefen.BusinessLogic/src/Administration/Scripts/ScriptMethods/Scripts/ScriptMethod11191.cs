/*
 * Reworks the ProductionOrderItems table and recreates ProductionOrderLogs through three T-SQL
 * batches, which GetSqlQueries yields in order. The first batch drops IsDone, IsDoneTimeStamp and
 * DoneByEmployee when they are present. The second deletes every row of ProductionOrderItems and
 * then adds the new columns when they are missing. The third drops and recreates the log table.
 * Each column change is guarded by an INFORMATION_SCHEMA check, so a column already in the wanted
 * state is skipped. The DELETE and the log table drop are not guarded and run every time.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11191 : BaseScriptMethod
    {
        public override int ScriptNumber => 11191;

        public override Version ApplicationVersion => new (2, 0, 2201, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _changeProductionOrderItems_DropColumns;
            yield return _changeProductionOrderItems_AddColumns;
            yield return _createNewLogTable;
        }

        /// <summary>
        /// Each column is dropped in its own guarded block, so on a table where some of the three
        /// are already gone, only the remaining ones are dropped.
        /// </summary>
        private string _changeProductionOrderItems_DropColumns =
"""

IF EXISTS 
(
     SELECT * FROM INFORMATION_SCHEMA.COLUMNS C
     WHERE C.TABLE_SCHEMA = 'dbo' AND C.TABLE_NAME = 'ProductionOrderItems' AND C.COLUMN_NAME = 'IsDone'
) 
BEGIN      
    ALTER TABLE ProductionOrderItems DROP COLUMN IsDone
END


IF EXISTS 
(
     SELECT * FROM INFORMATION_SCHEMA.COLUMNS C
     WHERE C.TABLE_SCHEMA = 'dbo' AND C.TABLE_NAME = 'ProductionOrderItems' AND C.COLUMN_NAME = 'IsDoneTimeStamp'
) 
BEGIN      
    ALTER TABLE ProductionOrderItems DROP COLUMN IsDoneTimeStamp
END


IF EXISTS 
(
     SELECT * FROM INFORMATION_SCHEMA.COLUMNS C
     WHERE C.TABLE_SCHEMA = 'dbo' AND C.TABLE_NAME = 'ProductionOrderItems' AND C.COLUMN_NAME = 'DoneByEmployee'
) 
BEGIN      
    ALTER TABLE ProductionOrderItems DROP COLUMN DoneByEmployee
END

""";

        /// <summary>
        /// The DELETE comes before the column checks because SQL Server refuses to add a NOT NULL
        /// column without a default, such as State, to a table that holds rows; once the table is
        /// empty that ALTER succeeds. Every other added column is a nullable INT, except
        /// LastChange, which is DATETIME2(0), a date and time without fractional seconds.
        /// </summary>
        private string _changeProductionOrderItems_AddColumns =
"""


DELETE FROM dbo.ProductionOrderItems

IF NOT EXISTS 
(
     SELECT * FROM INFORMATION_SCHEMA.COLUMNS C
     WHERE C.TABLE_SCHEMA = 'dbo' AND C.TABLE_NAME = 'ProductionOrderItems' AND C.COLUMN_NAME = 'ProducedAmount'
) 
BEGIN      
    ALTER TABLE ProductionOrderItems ADD ProducedAmount INT NULL
END

    
IF NOT EXISTS 
(
     SELECT * FROM INFORMATION_SCHEMA.COLUMNS C
     WHERE C.TABLE_SCHEMA = 'dbo' AND C.TABLE_NAME = 'ProductionOrderItems' AND C.COLUMN_NAME = 'State'
) 
BEGIN      
    ALTER TABLE ProductionOrderItems ADD [State] INT NOT NULL
END


IF NOT EXISTS 
(
     SELECT * FROM INFORMATION_SCHEMA.COLUMNS C
     WHERE C.TABLE_SCHEMA = 'dbo' AND C.TABLE_NAME = 'ProductionOrderItems' AND C.COLUMN_NAME = 'LastChange'
) 
BEGIN      
    ALTER TABLE ProductionOrderItems ADD LastChange DATETIME2(0) NULL
END


IF NOT EXISTS 
(
     SELECT * FROM INFORMATION_SCHEMA.COLUMNS C
     WHERE C.TABLE_SCHEMA = 'dbo' AND C.TABLE_NAME = 'ProductionOrderItems' AND C.COLUMN_NAME = 'LastChangedBy'
) 
BEGIN      
    ALTER TABLE ProductionOrderItems ADD LastChangedBy INT NULL
END


IF NOT EXISTS 
(
     SELECT * FROM INFORMATION_SCHEMA.COLUMNS C
     WHERE C.TABLE_SCHEMA = 'dbo' AND C.TABLE_NAME = 'ProductionOrderItems' AND C.COLUMN_NAME = 'WorkingEmployeeI3D'
) 
BEGIN      
    ALTER TABLE ProductionOrderItems ADD WorkingEmployeeI3D INT NULL
END


IF NOT EXISTS 
(
     SELECT * FROM INFORMATION_SCHEMA.COLUMNS C
     WHERE C.TABLE_SCHEMA = 'dbo' AND C.TABLE_NAME = 'ProductionOrderItems' AND C.COLUMN_NAME = 'LengthInMm'
) 
BEGIN      
    ALTER TABLE ProductionOrderItems ADD LengthInMm INT NULL
END


IF NOT EXISTS 
(
     SELECT * FROM INFORMATION_SCHEMA.COLUMNS C
     WHERE C.TABLE_SCHEMA = 'dbo' AND C.TABLE_NAME = 'ProductionOrderItems' AND C.COLUMN_NAME = 'HeightInMm'
) 
BEGIN      
    ALTER TABLE ProductionOrderItems ADD HeightInMm INT NULL
END


IF NOT EXISTS 
(
     SELECT * FROM INFORMATION_SCHEMA.COLUMNS C
     WHERE C.TABLE_SCHEMA = 'dbo' AND C.TABLE_NAME = 'ProductionOrderItems' AND C.COLUMN_NAME = 'ThicknessInMm'
) 
BEGIN      
    ALTER TABLE ProductionOrderItems ADD ThicknessInMm INT NULL
END


IF NOT EXISTS 
(
     SELECT * FROM INFORMATION_SCHEMA.COLUMNS C
     WHERE C.TABLE_SCHEMA = 'dbo' AND C.TABLE_NAME = 'ProductionOrderItems' AND C.COLUMN_NAME = 'WeightInKg'
) 
BEGIN      
    ALTER TABLE ProductionOrderItems ADD WeightInKg [int] NULL
END

""";

        /// <summary>
        /// The existence check matches on TABLE_NAME alone, without a schema, and the DROP discards
        /// any existing log rows; after it, the IF NOT EXISTS finds the table gone and CREATE TABLE
        /// runs. The primary key on the identity column I3D is nonclustered. That leaves the
        /// clustered index free for ProductionOrderI3D, so the log rows of one production order are
        /// stored together.
        /// </summary>
        private string _createNewLogTable =
"""

IF EXISTS 
(
    SELECT * 
    FROM INFORMATION_SCHEMA.TABLES 
    WHERE TABLE_NAME = 'ProductionOrderLogs'
) 
BEGIN      
    DROP TABLE ProductionOrderLogs
END

IF NOT EXISTS 
(
    SELECT * 
    FROM INFORMATION_SCHEMA.TABLES 
    WHERE TABLE_NAME = 'ProductionOrderLogs'
) 
BEGIN      
    CREATE TABLE ProductionOrderLogs
    (
        I3D INT IDENTITY(1,1) NOT NULL,
        ProductionOrderI3D INT NOT NULL,
        ProductionOrderItemI3D INT NULL,
        Kind INT NOT NULL,
        [Message] NVARCHAR(4000) NOT NULL,
        CreatedByI3D INT NOT NULL,
        CreatedDate DATETIME2(0) NOT NULL,
        CreatedVersion NVARCHAR(20) NOT NULL,

        CONSTRAINT PK_ProductionOrderLogs PRIMARY KEY NONCLUSTERED
        (
            I3D ASC
        )
    )

	CREATE CLUSTERED INDEX CI_ProductionOrderLogs ON ProductionOrderLogs (ProductionOrderI3D)
END

""";
    }
}
