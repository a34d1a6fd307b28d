/*
 * Creates the ArticleProductionStep table, linked to ARTIK, when no table of that name exists.
 * Unlike the other scripts shown, it is tied to application version 2.0.2109.0.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11138 : BaseScriptMethod
    {
        public override int ScriptNumber => 11138;
        public override Version ApplicationVersion => new Version(2, 0, 2109, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// ArticleI3D is a foreign key to ARTIK(I3D) with cascading update and delete, so ARTIK
        /// must already exist, and deleting an ARTIK row removes its steps. SortOrder is
        /// decimal(9,6), with three digits before the point and six after, at most 999.999999.
        /// </summary>
        private string createTable = @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'ArticleProductionStep')
        BEGIN
            CREATE TABLE [dbo].[ArticleProductionStep]
        (
        [I3D] [int] IDENTITY(1,1) NOT NULL CONSTRAINT PK_ArticleProductionStep PRIMARY KEY CLUSTERED,
        [IsActive] [BIT] NOT NULL,	
        [ArticleI3D] [INT] NOT NULL CONSTRAINT FK_ArticleProductionStep_ARTIK FOREIGN KEY REFERENCES [dbo].ARTIK(I3D) ON UPDATE CASCADE ON DELETE CASCADE,
        [Description] [NVARCHAR] (4000) NULL,
        [DurationInMinutes] [INT] NOT NULL,
        [SortOrder] [DECIMAL] (9,6) NOT NULL
        )
        END
        ";

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return createTable;
        }
    }
}
