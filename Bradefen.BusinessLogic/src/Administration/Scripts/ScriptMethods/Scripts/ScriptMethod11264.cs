/*
 * Registers script 11264 for application version 2.0.2204 in SQL script collection 4. It supplies
 * two T-SQL statements: one creates the EDIManagementLog table and the other gives its CreatedDate
 * column a getdate() default. Each statement first looks up its object's name in sys.sysobjects,
 * so running the script again leaves an existing table or constraint as it is.
 */
using System;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Data.Entities;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11264 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get { return 11264; }
        }

        public override Version ApplicationVersion
        {
            get { return new Version(2, 0, 2204, 0); }
        }

        public override ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public override ScriptCollectionSource ScriptCollection
        {
            get { return ScriptCollectionSource.SQLScriptCollection4; }
        }

        /// <summary>
        /// The table statement must be yielded before the constraint statement, because the ALTER
        /// refers to EDIManagementLog and would fail if the table did not exist yet.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<string> GetSqlQueries()
        {
            yield return _create;
            yield return _alter;
        }

        private string _create = @" if not exists (select 1 from sys.sysobjects where name = 'EDIManagementLog') 
     CREATE TABLE [dbo].[EDIManagementLog](
	[I3D] [int] IDENTITY(1,1) NOT NULL,
	[MultiDistributor] [int] NULL,
	[DistributorI3D] [int] NULL,
	[FileName] [nvarchar](100) NULL,
	[EDIReceiptLogKind] [int] NULL,
	[State] [int] NULL,
	[Comment] [nvarchar](500) NULL,
	[CreatedDate] [datetime2](0) NOT NULL,
	[EmployeeI3D] [int] NULL,
	[ReceiptI3D] [int] NULL,
 CONSTRAINT [PK_EDIManagementLog] PRIMARY KEY CLUSTERED 
(
	[I3D] ASC
)
) ON [PRIMARY]";

        /// <summary>
        /// CreatedDate is NOT NULL, so this default lets inserts that omit the column still
        /// succeed.
        /// </summary>
        private string _alter = @"if not exists (select 1 from sys.sysobjects where name = 'DF_EDIManagementLog_CreatedDate')
ALTER TABLE [dbo].[EDIManagementLog] ADD  CONSTRAINT [DF_EDIManagementLog_CreatedDate]  DEFAULT (getdate()) FOR [CreatedDate]";
    }
}
