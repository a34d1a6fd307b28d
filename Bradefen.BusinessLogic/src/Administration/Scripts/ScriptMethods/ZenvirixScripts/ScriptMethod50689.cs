/*
 * Yields one fixed T-SQL batch that creates CustomerStatistics only when INFORMATION_SCHEMA.TABLES
 * lists no table of that name, so a rerun changes nothing.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50689 : BaseScriptMethod
    {
        public override int ScriptNumber => 50689;
        public override Version ApplicationVersion => new Version(11, 0, 2206, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return createCustomerStatisticsTable;
        }

        /// <summary>
        /// The check matches TABLE_NAME alone, so a table of that name in any schema skips
        /// creation. I3D is an identity starting at 1 and rising by 1, and it is the clustered
        /// primary key. Every other column is NOT NULL.
        /// </summary>
        private string createCustomerStatisticsTable =
			@"IF NOT EXISTS 
			(
			    SELECT * 
			    FROM INFORMATION_SCHEMA.TABLES 
			    WHERE TABLE_NAME = 'CustomerStatistics'
			) 
			BEGIN   
			CREATE TABLE CustomerStatistics(
				I3D INT NOT NULL IDENTITY(1,1),
				CustomerI3D INT NOT NULL,
				WorkstationCount INT NOT NULL,
				ServerCount INT NOT NULL,
				CreatedAt datetime2 NOT NULL,
				CONSTRAINT [PK_CustomerStatistics] PRIMARY KEY CLUSTERED ([I3D] ASC)
			  )
			END";
    }
}
