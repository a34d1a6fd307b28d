/*
 * Widens a fixed list of user-code columns in many tables to NVARCHAR(50), most as NULL and two as
 * NOT NULL, and keeps the schema-bound account activity view working around the change. First the
 * view is dropped if it exists, because SQL Server refuses to alter a column that a WITH
 * SCHEMABINDING view references, and this view reads Personal.KurzZeich. Each column is then
 * changed through ScriptHelpers.AlterColumnTypeIndexSafe. Every step's result goes through
 * ThrowIfError, so the first failure ends the run. The view is rebuilt from the stored definition
 * only after all the column changes succeed.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Runs its steps itself in ExecuteScript, awaiting and checking each result in turn before the
    /// next one starts.
    /// </summary>
    class ScriptMethod11376 : BaseScriptMethod
    {
        /// <summary>
        /// Full definition used to rebuild the view after the column changes. WITH SCHEMABINDING
        /// requires the two-part dbo. names used here. The inner joins drop any activity whose
        /// editor, contact, creator or account row is missing, while the left join on Anrede keeps
        /// contacts with no salutation. For ContactName, a null salutation with Firstname 'Ann' and
        /// Lastname 'Lee' builds ' Ann Lee', and LTRIM turns it into 'Ann Lee'. Trailing spaces are
        /// not trimmed, so 'Mr' with both names null gives 'Mr' followed by two spaces.
        /// </summary>
        private const String recreateDropedView = @"CREATE VIEW [dbo].[cvw_AccountActivitiesOverview]
WITH SCHEMABINDING
AS
SELECT 
       AA.I3D
       ,AA.IsDone
       ,AA.ActivityKind
       ,AA.Caption
       ,AA.Text
       ,AA.ProjectNumber
       ,AA.DueDate
       ,AA.RecurrenceDate
       ,AA.DateFrom
       ,AA.DateTo
       ,AA.EditorI3D
       ,ISNULL(PEditor.KurzZeich,'') AS Editor
       ,AA.AccountI3D
       ,Acc.Name AS Account
       ,LTRIM(ISNULL(Anr.Anrede,'') + ' ' + ISNULL(AAC.Firstname,'') + ' ' + ISNULL(AAC.Lastname, '')) AS ContactName
       ,ISNULL(AAC.Phone1,'') AS ContactPhone1
       ,ISNULL(AAC.Email1,'') AS ContactEMail1
	   ,AAC.I3D AS ContactI3D
       ,AA.Rating
       ,AA.HasDocuments
       ,AA.CreatedByI3D
       ,ISNULL(PCreator.KurzZeich,'') AS CreatedBy
       ,AA.CreatedDate
	   ,Acc.SalesAreaI3D
	   ,Acc.Adviser1I3D
	   ,Acc.Adviser2I3D
	   ,Acc.Adviser3I3D
	   ,Acc.Adviser4I3D
	   ,Acc.Adviser5I3D
	   ,Acc.Adviser6I3D
	   ,AA.CampaignI3D
	   ,AA.ProcessActivityI3D
FROM dbo.AccountActivities AA
INNER JOIN dbo.Personal PEditor ON PEditor.I3D = AA.EditorI3D
INNER JOIN dbo.AccountAddressContacts AAC ON AAC.I3D = AA.AccountAddressContactI3D
LEFT OUTER JOIN dbo.Anrede Anr ON Anr.I3D = AAC.SalutationI3D
INNER JOIN dbo.Personal PCreator ON PCreator.I3D = AA.CreatedByI3D
INNER JOIN dbo.Accounts Acc ON Acc.I3D = AA.AccountI3D;";

        /// <summary>
        /// Application version this script belongs to, 2.0.2210.0; the other scripts shown here
        /// report the same value.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 2210, 0);

        /// <summary>
        /// Order matters: drop view, alter columns, recreate view. If the view were still present,
        /// the alter on Personal.KurzZeich would fail because of the schema binding. Because every
        /// call is awaited, no two statements run at once on the session.
        /// </summary>
        public override async Task<Result> ExecuteScript(DAOSession session)
        {
            //Some columns which are used in Indexes were created with VARCHAR (50) instead of NVARCHAR (50).
            //unfortunatelly we cant just update the columns because they are somehow in the index, 
            //so we need to use the ScriptHelper method to remove and re-add the indexes.

            Result<int> dropViewSQl = await session.Advanced.RawSqlAccess.ExecuteNonQuery(@"IF OBJECT_ID(N'[dbo].[cvw_AccountActivitiesOverview]', N'V') IS NOT NULL DROP VIEW [dbo].[cvw_AccountActivitiesOverview];");
            // Stops before any column is touched if the drop fails. The OBJECT_ID guard makes the
            // drop a no-op when the view is already gone, so a rerun after a failed column change
            // does not fail at this point. The alters that follow are all NVARCHAR(50) NULL except
            // ProductLifecycleInformations.ChangedBy and PlmLog.ChangedBy, which are NOT NULL.
            dropViewSQl.ThrowIfError();

            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "WareKopf", "LockUser", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "KalkKopf", "LockUser", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "Skills", "ErstellerKuerzel", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "hlpdsk_requests", "LockUser", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "AufKopf", "KurzZeich", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "AufKopf", "LockUser", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "Personal", "KurzZeich", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "AufKopfVersions", "KurzZeich", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "AufKopfVersions", "LockUser", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "ProjektNotiz", "KurzZeich", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "CacheMspArticleStatistics", "Adviser1ShortSign", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "CacheMspArticleStatistics", "ServiceExecutedFromEmployeeShortSign", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "LeasingLog", "GeaendertVon", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "AngKopf", "KurzZeich", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "AngKopf", "LockUser", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "GeraeteKopf", "KurzZeich", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "AngKopfVersions", "KurzZeich", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "AngKopfVersions", "LockUser", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "VertragKopfVersions", "GeaendertVon", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "VertragKopfVersions", "Kurzzeich", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "Barcode", "LockUser", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "GutKopf", "KurzZeich", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "GutKopf", "LockUser", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "GutKopfVersions", "KurzZeich", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "GutKopfVersions", "LockUser", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "LagerAufKopf", "KurzZeich", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "LagerAufKopf", "LockUser", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "RechKopf", "KurzZeich", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "RechKopf", "LockUser", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "LagerAufKopfVersions", "KurzZeich", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "LagerAufKopfVersions", "LockUser", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "ProductLifecycleInformations", "ChangedBy", "NVARCHAR(50) NOT NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "ProductLifecycleInformations", "ChangedmanuallyBy", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "ProductLifecycleInformations", "Adviser1", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "ProductLifecycleInformations", "Adviser2", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "ProductLifecycleInformations", "Adviser3", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "ProductLifecycleInformations", "Adviser4", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "RechKopfVersions", "KurzZeich", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "RechKopfVersions", "LockUser", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "PlmLog", "ChangedBy", "NVARCHAR(50) NOT NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "LiefKopf", "KurzZeich", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "LiefKopf", "LockUser", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "ServiceLog", "GeaendertVon", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "LiefKopfVersions", "KurzZeich", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "LiefKopfVersions", "LockUser", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "AnfrKopf", "LockUser", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "LiGutKopf", "LockUser", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "AnfrKopfVersions", "LockUser", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "BestKopf2", "LockUser", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "VertragKopf", "GeaendertVon", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "VertragKopf", "KurzZeich", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "AbholKopf", "KurzZeich", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "AbholKopf", "LockUser", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "AbholKopfVersions", "KurzZeich", "NVARCHAR(50) NULL")).ThrowIfError();
            (await ScriptHelpers.AlterColumnTypeIndexSafe(session, "AbholKopfVersions", "LockUser", "NVARCHAR(50) NULL")).ThrowIfError();

            // Reached only when every column change above has passed ThrowIfError. If one of them
            // throws, the method leaves before this point and the view is not recreated in that
            // run.
            Result<int> recreateViewSQL = await session.Advanced.RawSqlAccess.ExecuteNonQuery(recreateDropedView);
            // A failed CREATE VIEW throws here, so success is never reported without the view in
            // place.
            recreateViewSQL.ThrowIfError();

            // Success is returned only after the drop, every column change and the recreate have
            // all succeeded.
            return Result.AsSuccess();
        }
    }
}
