/*
 * Creates dbo.AccountRelationships and its indexes in one batch that is skipped when the dbo table
 * already exists. Each row links an account to a partner account and one of its contacts, with
 * three notification flags.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11061 : BaseScriptMethod
    {
        public override int ScriptNumber => 11061;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 2105, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// The primary key on I3D is NONCLUSTERED, which leaves the single clustered index for the
        /// unique key on (PartnerAccountI3D, AccountI3D, PartnerAccountContactI3D). As a result,
        /// one account, partner and contact can be linked only once, and rows are stored grouped by
        /// partner. A separate index on AccountI3D covers lookups that start from the account.
        /// </summary>
        private readonly string _createAccountRelationshipsTable = @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'AccountRelationships' AND TABLE_SCHEMA = 'dbo') BEGIN
	CREATE TABLE dbo.AccountRelationships
	(
		I3D INT NOT NULL IDENTITY(1,1) CONSTRAINT PK_AccountRelationships PRIMARY KEY NONCLUSTERED,
		AccountI3D INT NOT NULL,
		PartnerAccountI3D INT NOT NULL,
		PartnerAccountContactI3D INT NOT NULL,
		NotifyAtCrmActivities BIT NOT NULL,
		NotifyAtOffers BIT NOT NULL,
		NotifyAtOrders BIT NOT NULL
	)
	CREATE UNIQUE CLUSTERED INDEX CI_AccountRelationships ON dbo.AccountRelationships(PartnerAccountI3D, AccountI3D, PartnerAccountContactI3D);
	CREATE NONCLUSTERED INDEX IX_AccountRelationships_AccountI3D ON dbo.AccountRelationships(AccountI3D);
END;";

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _createAccountRelationshipsTable;
        }
    }
}
