/*
 * Creates the ArticleProductionMaterials table when no table of that name exists, as one batch
 * yielded by GetSqlQueries.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11131 : BaseScriptMethod
    {
        public override int ScriptNumber => 11131;
        public override Version ApplicationVersion => new Version(2, 0, 2108, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// ArticleI3D and MaterialArticleI3D are both required int columns, and no foreign key is
        /// declared on either. Quantity is decimal(9, 2), so it holds up to seven digits before the
        /// point and two after, at most 9999999.99, and it may also be NULL.
        /// </summary>
        private string _createTableArticleProductionMaterials = @"
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'ArticleProductionMaterials') 
BEGIN

	CREATE TABLE [dbo].[ArticleProductionMaterials]
	(
		[I3D] [int] IDENTITY(1,1) NOT NULL CONSTRAINT PK_ArticleProductionMaterials PRIMARY KEY CLUSTERED,
		[ArticleI3D] [int] NOT NULL,
		[MaterialArticleI3D] [int] NOT NULL,
		[Quantity] [decimal](9, 2) NULL,
		[Comment] [nvarchar](4000) NULL
	)
END
";

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _createTableArticleProductionMaterials;
        }
    }
}
