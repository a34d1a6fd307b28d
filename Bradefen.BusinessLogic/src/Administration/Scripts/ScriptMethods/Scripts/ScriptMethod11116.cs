/*
 * Defines script step 11116, whose single SQL statement redefines the cvw_Tickets view over
 * dbo.hlpdsk_requests. The view joins in status, priority, type, staff, category, customer,
 * contract, contract type and branch rows. It also adds per-ticket timer sums, timer counts, an
 * RMA flag and history data taken from grouped or correlated subqueries. The four metadata
 * properties give the step its number, application version, kind and collection. GetSqlQueries
 * hands out the statement text, and it has no other state or call order of its own.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Redefines the support ticket view. The step uses ALTER VIEW, so the view must already exist,
    /// and rerunning it just applies the same definition again.
    /// </summary>
    class ScriptMethod11116 : BaseScriptMethod
    {
        /// <summary>
        /// Fixed step number for this script. It is the same value as the numeric suffix in the
        /// class name, so a copied step must change both together.
        /// </summary>
        public override int ScriptNumber => 11116;

        /// <summary>
        /// Application version tagged on this step, here 2.0.2107.0. A new Version object is built
        /// on every read, but Version compares by value, so callers comparing versions see the same
        /// result each time.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 2107, 0);

        /// <summary>
        /// Marks the step as TableManipulation, even though its only statement redefines a view
        /// rather than changing table data.
        /// </summary>
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Places the step in SQLScriptCollection4. It is one of the few values on this step that
        /// the base class can use to sort it in among other scripts.
        /// </summary>
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// The method yields exactly one statement, as an iterator, so the text is produced only
        /// when the sequence is enumerated. ClosedDate comparing against 10 converts 10 to a
        /// datetime ten days after 1900-01-01, so NULL dates and any date before 1900-01-11 become
        /// NULL. LastTicketAction takes the Aktion of the history entry with the latest Datum, or
        /// '' when none exists, and HistoryCount is 0 in that case. Full names read "Name, Vorname
        /// (KurzZeich)", with missing parts left empty, and are NULL when no staff row matches.
        /// SalesAreaI3D is NULL without a customer row, IsSLA is 0 without a priority row, and both
        /// timer counts fall back to 0.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // Texts longer than 750 characters are cut to 747 and get a four-character marker
            // appended, e.g. 900 characters become 751. Ids of 0 or below become NULL, and dates
            // with a year before 1910 become NULL, including NULL dates, which ISNULL turns into
            // 1900-01-01. In the time sums, each timer's net seconds are Timer minus paused and
            // lunch time, and each sum adds only the rows that fit its condition. For example,
            // Timer 3600 with 600 paused counts 3000. A timer counts as billed once it has an
            // order, delivery or invoice position; a NULL Berechenbar falls out of both the
            // calculable and the not-calculable sums. The outer join on Kunden keeps tickets whose
            // customer row is missing. The RMA subquery is grouped so that several RMA heads per
            // ticket cannot duplicate ticket rows. For the advisers, a non-empty value stored on
            // the ticket wins over the customer's assigned staff member.
            yield return @"
                ALTER VIEW [dbo].[cvw_Tickets]
AS
SELECT hr.I3D
	,hr.Nummer AS Number
	,hr.Beschreibung AS ShortDescription
	,hr.ErstelltAus AS CreatedFrom
	,CASE WHEN LEN(Problem) > 750 THEN SUBSTRING(Problem, 1, 747) + ' […]' ELSE Problem END AS Description
	,CASE WHEN LEN(hr.InternalNote) > 750 THEN SUBSTRING(hr.InternalNote,1,747) + ' […]' ELSE hr.InternalNote END AS InternalNote
	,CASE 
		WHEN hr.KundeI3D <= 0
			THEN NULL
		ELSE hr.KundeI3D
		END AS CustomerI3D
	,hs.I3D AS StatusI3D
	,ISNULL(hr.Verknuepfungsnummer,0) AS ConnectionNumber
	,hs.Bezeichnung AS StatusCaption
	,hp.I3D AS PriorityI3D
	,hp.Bezeichnung AS PriorityCaption
	,ht.I3D AS TypeI3D
	,ht.Bezeichnung AS TypeCaption
	,hr.Kennzeichen AS VariableFlag
	,CASE WHEN YEAR(ISNULL(hr.FaelligAm,0)) < 1910 THEN NULL ELSE hr.FaelligAm END AS DueTo
	,CASE WHEN YEAR(ISNULL(hr.BearbeitungszeitraumStart,0)) < 1910 THEN NULL ELSE hr.BearbeitungszeitraumStart END AS PeriodFrom
	,CASE WHEN YEAR(ISNULL(hr.BearbeitungszeitraumEnde,0)) < 1910 THEN NULL ELSE hr.BearbeitungszeitraumEnde END AS PeriodTo
	,CASE 
		WHEN hr.LockUserI3D <= 0
			THEN NULL
		ELSE hr.LockUserI3D
		END AS LockUserI3D
	,hr.LockUser AS LockUserShortSign
	,ISNULL(k.Name,hr.KundeName) AS CustomerName
	,hr.KundeStrasse AS CustomerStreet
	,hr.KundePLZ AS CustomerZip
	,hr.KundeOrt AS CustomerCity
	,CASE 
		WHEN hr.AnschriftI3D <= 0
			THEN NULL
		ELSE hr.AnschriftI3D
		END AS AddressI3D
	,CASE 
		WHEN hr.AnsprechpartnerI3D <= 0
			THEN NULL
		ELSE hr.AnsprechpartnerI3D
		END AS AddressContactI3D
	,hr.AnsprechAnrede AS AddressContactTitle
	,hr.AnsprechName AS AddressContactName
	,hr.AnsprechTelefon AS AddressContactTelephoneNumber
	,hr.AnsprechEMail AS AddressContactEmail
	,CASE 
		WHEN hr.CreatedFromObjectI3D <= 0
			THEN NULL
		ELSE hr.CreatedFromObjectI3D
		END AS CreatedFromObjectI3D
	,hr.CreatedFromObjectKind
	,CASE 
		WHEN hr.VerantwortlicherI3D <= 0
			THEN NULL
		ELSE hr.VerantwortlicherI3D
		END AS ResponsiblePersonI3D
    , hr.GeaendertDatum AS ChangedDate
	,p.Vorname AS ResponsiblePersonFirstName
	,p.Name AS ResponsiblePersonLastName
	,p.KurzZeich AS ResponsiblePersonShortSign
	,CASE WHEN p.I3D IS NULL THEN NULL ELSE ISNULL(p.Name,'') + ', ' + ISNULL(p.Vorname,'') + ' (' + ISNULL(p.KurzZeich,'') + ')' END AS ResponsiblePersonFullName
	,p.EMail AS ResponsiblePersonEMail
	,pc.I3D AS CreatedByI3D
	,pc.Vorname AS CreatedByFirstName
	,pc.NAME AS CreatedByLastName
	,pc.KurzZeich AS CreatedByShortSign
	,CASE WHEN pc.I3D IS NULL THEN NULL ELSE ISNULL(pc.Name,'') + ', ' + ISNULL(pc.Vorname,'') + ' (' + ISNULL(pc.KurzZeich,'') + ')' END AS CreatedByFullName
	,pc.EMail AS CreatedByEMail
	,hr.ErfasstAm AS CreatedDate
	,hr.GeplanteDauerInStd AS PlannedDurationInHours
	,CASE 
		WHEN hr.VertragI3D <= 0
			THEN NULL
		ELSE hr.VertragI3D
		END AS ContractI3D
	,hk1.I3D AS MainCategoryI3D
	,hk1.Bezeichnung AS MainCategoryCaption
	,hk2.I3D AS SubCategory1I3D
	,hk2.Bezeichnung AS SubCategory1Caption
	,hk3.I3D AS SubCategory2I3D
	,hk3.Bezeichnung AS SubCategory2Caption
	,CASE 
		WHEN hr.hlpdsk_loesungI3D <= 0
			THEN NULL
		ELSE hr.hlpdsk_loesungI3D
		END AS SolutionI3D
	, ISNULL(htimer.HasCalculableTimes,0) AS HasCalculableTimes
	, ISNULL(htimer.CalculableTimesInSeconds, 0) AS CalculableTimesInSeconds
	, ISNULL(htimer.NotCalculableTimesInSeconds, 0) AS NotCalculableTimesInSeconds
	, ISNULL(htimer.PlannedTimesInSeconds, 0) AS PlannedTimesInSeconds
	, ISNULL(htimer.CalculableNotPlannedTimesInSeconds, 0) AS CalculableNotPlannedTimesInSeconds
	, ISNULL(htimer.NotCalculableNotPlannedTimesInSeconds, 0) AS NotCalculableNotPlannedTimesInSeconds
	, ISNULL((SELECT TOP 1 hh.Aktion FROM dbo.hlpdsk_history hh WHERE hh.RequestI3D = hr.I3D ORDER BY hh.Datum DESC),'') AS LastTicketAction
	,CASE WHEN RMAH.HelpdeskI3D IS NULL THEN 0 ELSE 1 END AS IsRMACase
	, hr.IsTicketRefused
	, CASE WHEN ISNULL(hr.AbgeschlossenAm,0) < 10 THEN NULL ELSE hr.AbgeschlossenAm END AS ClosedDate
	, IIF(ISNULL(K.VertriebsgebietI3D,0) <= 0,NULL, K.VertriebsgebietI3D) AS SalesAreaI3D
	, hr.IsOnlyInternalVisible
	, CAST(ISNULL(hp.IsSLA,0) AS BIT) AS IsSLA
	, ISNULL(htimercounts.TimerCount, 0) AS TimerCount
	, ISNULL(htimercounts.CalculableTimerCount, 0) AS CalcuableTimersCount
	, vertKopf.Name AS ContractName
  , hr.Zusatztext2 AS AdditionalText2
  , hr.Version AS Version
  , htimer.FirstTimerDate
  , htimer.LastTimerDate
  , K.Kurzbezeichnung AS Matchcode
  , ISNULL(htimer.NotBilledCalculableNotPlannedTimesInSeconds, 0) AS NotBilledCalculableNotPlannedTimesInSeconds
  , ISNULL(htimer.BilledCalculableNotPlannedTimesInSeconds, 0) AS BilledCalculableNotPlannedTimesInSeconds
  , hr.FilialI3D AS BranchI3D
  , fil.FilialName AS BranchName
  , vertKopf.Nummer AS ContractNumber
  , vertArt.Bezeichnung AS ContractTypeCaption
  , (SELECT COUNT(*) FROM dbo.hlpdsk_history hh WHERE hh.RequestI3D = hr.I3D) as HistoryCount
  , hr.CreatedFromTicketPatternI3D
  , hr.ProjectNumber
  , hr.ParentHelpdeskI3D
  , CASE WHEN ISNULL(hr.KundeInnendienst, '') <> '' THEN hr.KundeInnendienst ELSE adviser1.KurzZeich END AS Adviser1
  , CASE WHEN ISNULL(hr.KundeAussendienst, '') <> '' THEN hr.KundeAussendienst ELSE adviser2.KurzZeich END AS Adviser2
  , CASE WHEN ISNULL(hr.KundeTechniker, '') <> '' THEN hr.KundeTechniker ELSE adviser3.KurzZeich END AS Adviser3
  , CASE WHEN ISNULL(hr.KundeTechniker2, '') <> '' THEN hr.KundeTechniker2 ELSE adviser4.KurzZeich END AS Adviser4
FROM dbo.hlpdsk_requests AS hr
LEFT OUTER JOIN dbo.Kunden K ON K.I3D = hr.KundeI3D
LEFT OUTER JOIN dbo.hlpdsk_status AS hs ON hs.I3D = hr.Status
LEFT OUTER JOIN dbo.hlpdsk_prioritaeten AS hp ON hp.I3D = hr.Prioritaet
LEFT OUTER JOIN dbo.hlpdsk_typen AS ht ON ht.I3D = hr.hlpdsk_typenI3D
LEFT OUTER JOIN dbo.Personal AS p ON p.I3D = hr.VerantwortlicherI3D
LEFT OUTER JOIN dbo.Personal AS pc ON pc.I3D = hr.ErstellerI3D
LEFT OUTER JOIN dbo.Personal AS adviser1 ON adviser1.I3D = K.InnendienstID
LEFT OUTER JOIN dbo.Personal AS adviser2 ON adviser2.I3D = K.AussendienstID
LEFT OUTER JOIN dbo.Personal AS adviser3 ON adviser3.I3D = K.TechnikerID
LEFT OUTER JOIN dbo.Personal AS adviser4 ON adviser4.I3D = K.Techniker2ID
LEFT OUTER JOIN dbo.hlpdsk_kategorien AS hk1 ON hk1.I3D = hr.HauptkategorieI3D
LEFT OUTER JOIN dbo.hlpdsk_kategorien AS hk2 ON hk2.I3D = hr.Unterkategorie1I3D
LEFT OUTER JOIN dbo.hlpdsk_kategorien AS hk3 ON hk3.I3D = hr.Unterkategorie2I3D
LEFT OUTER JOIN 
(
	SELECT RequestI3D, SUM((Timer - ISNULL(PausedTime,0) - ISNULL(LunchTime,0)) * CASE WHEN Berechenbar = 1 THEN 1 ELSE 0 END) AS CalculableTimesInSeconds,
						SUM((Timer - ISNULL(PausedTime,0) - ISNULL(LunchTime,0)) * CASE WHEN Berechenbar = 0 THEN 1 ELSE 0 END) AS NotCalculableTimesInSeconds,
						SUM((Timer - ISNULL(PausedTime,0) - ISNULL(LunchTime,0)) * CASE WHEN Geplant = 1 THEN 1 ELSE 0 END) AS PlannedTimesInSeconds,
						SUM((Timer - ISNULL(PausedTime,0) - ISNULL(LunchTime,0)) * CASE WHEN Berechenbar = 1 AND Geplant = 0 THEN 1 ELSE 0 END) AS CalculableNotPlannedTimesInSeconds,
						SUM((Timer - ISNULL(PausedTime,0) - ISNULL(LunchTime,0)) * CASE WHEN Berechenbar = 0 AND Geplant = 0 THEN 1 ELSE 0 END) AS NotCalculableNotPlannedTimesInSeconds,
						CONVERT(bit, MAX(CASE WHEN ISNULL(Berechenbar,0) = 1 THEN 1 ELSE 0 END)) AS HasCalculableTimes,
						MIN(Start) AS FirstTimerDate, MAX(Start) AS LastTimerDate,
						NotBilledCalculableNotPlannedTimesInSeconds = SUM
											(
												(Timer - ISNULL(PausedTime,0) - ISNULL(LunchTime,0)) 
												* IIF(Berechenbar = 1, 1, 0) 
                                * IIF(Geplant = 1, 0, 1)
												* IIF(ISNULL(AufPosI3D, 0) = 0 AND ISNULL(LiefPosI3D, 0) = 0 AND ISNULL(RechPosI3D, 0) = 0, 1, 0)
											),
						BilledCalculableNotPlannedTimesInSeconds = SUM
											(
												(Timer - ISNULL(PausedTime,0) - ISNULL(LunchTime,0)) 
												* IIF(Berechenbar = 1, 1, 0) 
                              * IIF(Geplant = 1, 0, 1)
												* IIF(ISNULL(AufPosI3D, 0) <> 0 OR ISNULL(LiefPosI3D, 0) <> 0 OR ISNULL(RechPosI3D, 0) <> 0, 1, 0)
											)
	FROM dbo.hlpdsk_timer
	GROUP BY RequestI3D
) AS htimer ON htimer.RequestI3D = hr.I3D
LEFT OUTER JOIN
(
	SELECT HT.RequestI3D, COUNT(*) AS TimerCount, SUM(HT.Berechenbar) AS CalculableTimerCount
	FROM hlpdsk_timer HT
	GROUP BY HT.RequestI3D
) AS htimercounts ON htimercounts.RequestI3D = hr.I3D
LEFT OUTER JOIN 
(
	SELECT RMA.HelpdeskI3D 
	FROM RMAKopf RMA 
	GROUP BY RMA.HelpdeskI3D
) AS RMAH ON RMAH.HelpdeskI3D = hr.I3D
LEFT OUTER JOIN dbo.VertragKopf as vertKopf on vertKopf.I3D = hr.VertragI3D
LEFT OUTER JOIN dbo.VertragsArt as vertArt on vertArt.I3D = vertKopf.VertragsArtI3D
LEFT OUTER JOIN dbo.Filiale fil on fil.I3D = hr.FilialI3D;";
        }
    }
}
