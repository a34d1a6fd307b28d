/*
 * Supplies one SQL batch that creates the dbo.ITScopeEDILog table with an identity I3D clustered
 * primary key and nullable columns for date, order ID, transaction ID, description, state and
 * AttemtingNumber. The properties tag it as script number 11170 for application version 2.0.2110,
 * of kind SystemData, in script collection 4, and GetSqlQueries yields the single batch. The IF
 * NOT EXISTS guard matches on TABLE_NAME alone, so a table of that name in any schema skips
 * creation, and an existing table is left unchanged rather than altered to this shape.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11170 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get
            {
                return 11170;
            }
        }

        public override Version ApplicationVersion
        {
            get
            {
                return new Version(2, 0, 2110);
            }
        }

        public override ScriptMethodKind MethodKind
        {
            get
            {
                return ScriptMethodKind.SystemData;
            }
        }

        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get
            {
                return SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
            }
        }

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _create;
        }

        private const string _create = @"IF NOT EXISTS  (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'ITScopeEDILog') BEGIN
CREATE TABLE [dbo].[ITScopeEDILog](
	[I3D] [int] IDENTITY(1,1) NOT NULL CONSTRAINT PK_ITScopeEDILog PRIMARY KEY CLUSTERED,
	[Date] [datetime2](0) NULL,
	[OrderID] [nvarchar](50) NULL,
	[TransactionID] [nvarchar](50) NULL,
	[Description] [nvarchar](500) NULL,
	[State] [int] NULL,
	[AttemtingNumber] [int] NULL
) 
END;";
    }
}
