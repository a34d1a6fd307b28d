using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	internal class ScriptMethod11071 : BaseScriptMethod
	{
		public override int ScriptNumber => 11071;

		public override Version ApplicationVersion => new Version(2, 0, 2104, 0);

		public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

		public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

		public override IEnumerable<string> GetSqlQueries()
		{
			// The cursor takes only inserted rows of type 0, 1, 2, 3, 7 or 8 whose KundeI3D equals
			// an AccountCustomers Number. An activity matches by OldReferenceI3D, or, when that is
			// NULL, by an equal change date at two fractional digits plus an equal change version.
			// If several activities match, the same id is fetched more than once. IsNewer compares
			// the Taetigkeit's GeaendertDatum, where NULL is read as 1900-01-01, against the
			// activity's ChangedDate.
			yield return _alterTrigger;
		}
		private string _alterTrigger = @"
ALTER TRIGGER [dbo].[tri_ActivitySynchronisation] ON [dbo].[Taetigkeiten]
AFTER INSERT, UPDATE, DELETE
AS
BEGIN
	SET NOCOUNT ON;

	-- Check if accounts are migrated, if not, we don't have to sync
	IF NOT EXISTS (SELECT I3D FROM dbo.ApplicationSettings WHERE I3D = 10011 AND ValueBool = 1) BEGIN
		RETURN;
	END;

	-- ~~~~~~ DELETE AccountActivities ~~~~~~

	DELETE FROM t
	FROM dbo.AccountActivities aa
	INNER JOIN deleted d ON d.I3D = aa.OldReferenceI3D
	INNER JOIN ToDoListe t ON t.I3D = aa.TodoI3D
	WHERE d.I3D NOT IN (SELECT I3D FROM inserted);
	DELETE FROM aa
	FROM dbo.AccountActivities aa
	INNER JOIN deleted d ON d.I3D = aa.OldReferenceI3D
	WHERE d.I3D NOT IN (SELECT I3D FROM inserted);

	-- ~~~~~~ INSERT OR UPDATE AccountActivities ~~~~~~
	DECLARE @triggerVersion varchar(20) = 'tri 1.4', -- if the trigger has been updated, update the trigger version too!
		@activityCursor CURSOR,
		@HasActivity BIT,
		@IsNewer BIT,
		@OldI3D INT;
	DECLARE @OldReferenceTable TABLE (I3D INT);

	SET @activityCursor = CURSOR FOR
		SELECT i.I3D AS OldI3D, IIF(activity.I3D IS NOT NULL, 1, 0) AS HasActivity, IIF(Convert(Datetime2(0), ISNULL(i.GeaendertDatum,0)) > Convert(DateTime2(0), activity.ChangedDate),1,0) AS IsNewer
		FROM inserted i
		INNER JOIN dbo.AccountCustomers ac ON ac.Number = i.KundeI3D -- Only if customer has been migrated
		LEFT OUTER JOIN dbo.AccountActivities activity ON activity.OldReferenceI3D = i.I3D OR (activity.OldReferenceI3D IS NULL AND CAST(i.GeaendertDatum AS datetime2(2)) = CAST(activity.ChangedDate AS datetime2(2)) AND i.GeaendertVersion = activity.ChangedVersion)
		WHERE i.TaetigkeitsTYP IN (0,1,2,3,7,8)

	OPEN @activityCursor;

	FETCH NEXT FROM @activityCursor INTO @OldI3D, @HasActivity, @IsNewer;
	WHILE @@FETCH_STATUS = 0 BEGIN
		-- Taetigkeiten entry does not have a activity in AccountActivities
		IF @HasActivity = 0 BEGIN
			INSERT INTO dbo.AccountActivities
			(IsDone, Caption, Text, TextRtf, AccountI3D, AccountAddressContactI3D, ActivityKind, EditorI3D, 
			 Rating, ProjectNumber, CreatedByI3D, CreatedDate, CreatedVersion, 
			 ChangedByI3D, ChangedDate, ChangedVersion, 
			 DateFrom, DateTo, RecurrenceDate, DueDate, HasDocuments, SyncWithOutlook, OldReferenceI3D)
			SELECT IIF(ISNULL(t.Status,0)=0,0,1), ISNULL(t.Name,''), ISNULL(t.Text,''), '', atta.AccountI3D, accCont.I3D, IIF(t.TaetigkeitsTYP = 8,7,t.TaetigkeitsTYP), p.I3D,
				ISNULL(t.Bewertung,0), '', ISNULL(pErsteller.I3D,p.I3D), COALESCE(t.GeaendertDatum, t.Datum, CURRENT_TIMESTAMP), @triggerVersion, 
				ISNULL(pGeaendert.I3D,p.I3D), COALESCE(t.GeaendertDatum, t.Datum, CURRENT_TIMESTAMP), @triggerVersion,
				IIF(YEAR(ISNULL(t.Datum,0))<1970,NULL,t.Datum), IIF(YEAR(ISNULL(t.EndDatum,0))<1970,NULL,t.EndDatum), IIF(YEAR(ISNULL(t.WiedervorlageDatum,0))<1970,NULL,t.WiedervorlageDatum),IIF(YEAR(ISNULL(t.Faelligkeitsdatum,0))<1970,NULL,t.Faelligkeitsdatum), 0, 0, t.I3D
			FROM inserted t
			INNER JOIN dbo.AccountCustomers accCust ON accCust.Number = t.KundeI3D
			INNER JOIN dbo.AccountTypeToAccounts atta ON atta.AccountCustomerI3D = accCust.I3D
			INNER JOIN dbo.AccountAddressContacts accCont ON accCont.OldReferenceI3D = t.AnsprechI3D
			INNER JOIN dbo.Personal p ON p.I3D = t.EmpfaengerI3D
			LEFT OUTER JOIN dbo.Personal pErsteller ON pErsteller.I3D = t.ErstellerI3D
			LEFT OUTER JOIN dbo.Personal pGeaendert ON pGeaendert.I3D = t.GeaendertVonI3D
			WHERE t.I3D = @OldI3D;
			IF NOT EXISTS (SELECT I3D FROM @OldReferenceTable WHERE I3D = @OldI3D) BEGIN
				INSERT INTO @OldReferenceTable (I3D) VALUES (@OldI3D);
			END;
		END ELSE BEGIN
			IF @IsNewer = 1 BEGIN
				-- delete todo entry
				DELETE FROM dbo.ToDoListe
				WHERE I3D IN (SELECT TodoI3D FROM dbo.AccountActivities WHERE OldReferenceI3D = @OldI3D)

				-- if the 'Taetigkeit' is newer then the 'Activity' then update it
				UPDATE a
				SET a.IsDone = IIF(ISNULL(t.Status,0)=0,0,1),
					a.Caption = ISNULL(t.Name,''),
					a.Text = ISNULL(t.Text,''),
					a.TextRtf = '',
					a.AccountI3D = atta.AccountI3D,
					a.AccountAddressContactI3D = accCont.I3D,
					a.ActivityKind = IIF(t.TaetigkeitsTYP = 8,7,t.TaetigkeitsTYP),
					a.EditorI3D = p.I3D,
					a.Rating = ISNULL(t.Bewertung,0),
					--a.ProjectNumber = '',
					a.ChangedByI3D = ISNULL(pGeaendert.I3D,p.I3D),
					a.ChangedDate = t.GeaendertDatum,
					a.ChangedVersion = @triggerVersion,
					a.DateFrom = IIF(YEAR(ISNULL(t.Datum,0))<1970,NULL,t.Datum),
					a.DateTo = IIF(YEAR(ISNULL(t.EndDatum,0))<1970,NULL,t.EndDatum),
					a.RecurrenceDate = IIF(YEAR(ISNULL(t.WiedervorlageDatum,0))<1970,NULL,t.WiedervorlageDatum),
					a.DueDate = IIF(YEAR(ISNULL(t.Faelligkeitsdatum,0))<1970,NULL,t.Faelligkeitsdatum),
					a.TodoI3D = NULL
					--a.HasDocuments = 0,
					--a.SyncWithOutlook = 0,
				FROM inserted t
				INNER JOIN dbo.AccountActivities a ON a.OldReferenceI3D = t.I3D
				INNER JOIN dbo.AccountCustomers ac ON ac.Number = t.KundeI3D
				INNER JOIN dbo.AccountTypeToAccounts atta ON atta.AccountCustomerI3D = ac.I3D
				INNER JOIN dbo.AccountAddressContacts accCont ON accCont.OldReferenceI3D = t.AnsprechI3D
				INNER JOIN dbo.Personal p ON p.I3D = t.EmpfaengerI3D
				LEFT OUTER JOIN dbo.Personal pGeaendert ON pGeaendert.I3D = t.GeaendertVonI3D
				WHERE t.I3D = @OldI3D;
				IF NOT EXISTS (SELECT I3D FROM @OldReferenceTable WHERE I3D = @OldI3D) BEGIN
					INSERT INTO @OldReferenceTable (I3D) VALUES (@OldI3D);
				END;
			END;
		END;

		FETCH NEXT FROM @activityCursor INTO @OldI3D, @HasActivity, @IsNewer;
	END;
	CLOSE @activityCursor;
	DEALLOCATE @activityCursor;

	-- Create new todo list entries for the activities.
	INSERT INTO dbo.ToDoListe
	(ObjektArt, ObjectI3D, Termin, Art, Nummer, Datum, KundeI3D, Bereich, Kommentar,
	BearbeiterI3D, BearbeitungsDatum, ErstellDatum, ErstellerPersonalI3D, Gelesen, Verworfen, Beschreibung, ErstelltVersion, GeaendertVonI3D, GeaendertVersion, AccountI3D)

	SELECT 7600072, aa.I3D, COALESCE(aa.DueDate,aa.DateFrom,aa.DateTo), 30, cust.Number, aa.CreatedDate, cust.Number, 'Aktivität', aa.Caption,
		aa.EditorI3D, aa.ChangedDate, aa.CreatedDate, aa.CreatedByI3D, 0, 0, SUBSTRING(aa.Text,1,2000), aa.CreatedVersion, aa.ChangedByI3D, aa.ChangedVersion, aa.AccountI3D
	FROM dbo.AccountActivities aa
	INNER JOIN inserted i ON i.I3D = aa.OldReferenceI3D
	INNER JOIN @OldReferenceTable updatedTable ON updatedTable.I3D = aa.OldReferenceI3D
	LEFT OUTER JOIN dbo.AccountTypeToAccounts atta ON atta.AccountI3D = aa.AccountI3D AND atta.AccountCustomerI3D IS NOT NULL
	LEFT OUTER JOIN dbo.AccountCustomers cust ON cust.I3D = atta.AccountCustomerI3D
	WHERE aa.TodoI3D IS NULL
	AND aa.IsDone = 0;

	-- Write new todo-entry ID's into the activities.
	UPDATE aa
	SET aa.TodoI3D = todo.I3D
	FROM dbo.AccountActivities aa
	INNER JOIN inserted i ON i.I3D = aa.OldReferenceI3D
	INNER JOIN dbo.ToDoListe todo ON todo.ObjectI3D = aa.I3D AND todo.ObjektArt = 7600072
	INNER JOIN @OldReferenceTable updatedTable ON updatedTable.I3D = aa.OldReferenceI3D
	WHERE aa.TodoI3D IS NULL;
END;
        ";
	}
}
