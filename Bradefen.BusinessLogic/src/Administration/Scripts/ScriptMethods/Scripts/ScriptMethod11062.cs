/*
 * Adds a nullable AccountAddressContactI3D column to MailingTexte and creates
 * dbo.MailingDataToRelationshipKind, which stores a subject and body per mailing record and
 * relationship kind. Both statements are guarded against objects that already exist, and
 * GetSqlQueries yields them in that order.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11062 : BaseScriptMethod
    {
        public override int ScriptNumber => 11062;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 2103, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        private string _addAccountAddressContactI3D = @"
IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'AccountAddressContactI3D' AND C.TABLE_NAME = 'MailingTexte' AND C.TABLE_SCHEMA = 'dbo')
BEGIN
	ALTER Table MailingTexte
	ADD AccountAddressContactI3D INT NULL
END
            ";

        /// <summary>
        /// Both foreign keys cascade deletes, so removing a MailingDaten row or a
        /// MailTemplateRelationshipKinds row also removes the rows here that point to it. Both
        /// referenced tables must exist, or CREATE TABLE fails. Subject and Body are NOT NULL, so
        /// every row must carry both texts.
        /// </summary>
        private string _addTable = @"
IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES T WHERE T.TABLE_NAME = 'MailingDataToRelationshipKind' AND T.TABLE_SCHEMA = 'dbo')
BEGIN
	CREATE TABLE dbo.MailingDataToRelationshipKind
	(
		[I3D] INT NOT NULL IDENTITY(1,1) CONSTRAINT PK_MailingDataToRelationshipKind PRIMARY KEY CLUSTERED,
		[MailingDataI3D] INT NOT NULL,
		[Subject] nvarchar(255) NOT NULL,
		[Body] NVARCHAR(MAX) NOT NULL,
		[MailTemplateRelationshipKindI3D] INT NOT NULL,
		CONSTRAINT FK_MailingDataToRelationshipKind_MailingData FOREIGN KEY (MailingDataI3D) REFERENCES MailingDaten(I3D) ON DELETE CASCADE,		
		CONSTRAINT FK_MailingDataToRelationshipKind_MailTemplateRelationshipKind FOREIGN KEY (MailTemplateRelationshipKindI3D) REFERENCES MailTemplateRelationshipKinds(I3D) ON DELETE CASCADE,
	);
END
        ";

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _addAccountAddressContactI3D;
            yield return _addTable;
        }
    }
}
