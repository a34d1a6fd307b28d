/*
 * Supplies one SQL change that redefines the table-valued function cfn_ContingentState, returned
 * by GetSqlQueries and tied to build 2.0.2304 through ApplicationVersion. Inside the SQL, a table
 * variable of condition rows is filled in a fixed order: booked periods, then up-charge sums, then
 * seed rows for contracts with no period, then usage, then reserved helpdesk time. A second table
 * variable holds per-contract sums; it is emptied and reused between the up-charge and usage
 * steps. Each later step joins or merges against rows that earlier steps wrote, so reordering the
 * statements changes which rows get values.
 */
#nullable enable

using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Replaces the body of cfn_ContingentState, which returns one row per contract and contingent
    /// kind with booked, rest, used and reserved values. The function must already exist, since the
    /// SQL uses ALTER.
    /// </summary>
    internal class ScriptMethod11467 : BaseScriptMethod
    {
        /// <summary>
        /// Three script classes target 2.0.2304 and the rest target later builds. The version is
        /// the only ordering key shown.
        /// </summary>
        public override Version ApplicationVersion => new(2, 0, 2304, 0);

        /// <summary>
        /// Yields a single string that holds only the ALTER FUNCTION, which SQL Server requires to
        /// stand alone in its batch. In the usage step, each entry counts AusgleichStk with sign +1
        /// when AnlageArt is below 5 and -1 otherwise, times VKKalk unless KontingentArt is 0. For
        /// example, 3 pieces at VKKalk 50 give 150, or -150 for AnlageArt 6. Reserved time for kind
        /// 0 is hours, computed as seconds minus lunch over 3600. Other kinds divide by AWFaktor
        /// times FaktorZuSekunde when IsArbeitswert is above 0, and by 3600 otherwise, then
        /// multiply by VK_1 to VK_4 picked by the customer's price list. So 7200 seconds with price
        /// list 1 and VK_2 at 80 give 160.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // A booked row's Value sums ContingentValue over every booked row of the same contract
            // and BookedFrom with AddContingent 0 or 2, so two bookings of 50 starting together
            // give 100. Kind 1 takes Rest as RestValue times RestTake. Kind 2 keeps only the
            // contract's State 1 booking with the highest I3D, and its Value, Rest and LastDate
            // are 0, 0 and NULL unless RestMitnehmen is 1. BookedTo + 1 adds a day, so kind 1
            // still holds on a period's last day and kind 2 starts once that day is over. Seed
            // rows get LastDate 0, the datetime base, so all their usage counts. Up-charge and
            // reserved values attach by contract alone, while usage attaches by contract and kind.
            yield return _alter;
        }

        /// <summary>
        /// A parameter of 0 or less widens its filter to 0..2147483647, so cfn_ContingentState(0,0)
        /// covers every contract and customer. Kind 1 rows are billing periods that contain today,
        /// and kind 2 rows are the last closed period of a contract. An added contingent period
        /// gets the dtTo sentinel 99999, which the final select turns back into NULL. Up-charges
        /// are summed per contract first and are then used to seed contracts that have no condition
        /// row. Usage and reserved helpdesk time are merged in last, and a merge inserts a row when
        /// no condition matches. Usage only creates a row when it is positive. BookValue is Value
        /// plus AddValue, with NULL treated as 0. For example, 100 booked plus 20 added gives 120.
        /// </summary>
        private string _alter = @"
ALTER   FUNCTION  [dbo].[cfn_ContingentState] 
( @parContractID Int = 0, @parCustomerID Int = 0) 
RETURNS @ret TABLE   
	(ContractI3D int  
	,ContingentKind int 
	,dtFrom datetime  
	,dtTo   datetime  
	,BookValue  decimal(19,6)  
	,RestValue  decimal(19,6) 
	,UseValue decimal(19,6)  
	,ReservedValue decimal(19,6))  
AS  
BEGIN 
DECLARE @ContingentCondition TABLE  
				(Kind int  
				,ContractI3D int 
				,ContingentKind int   
				,dtFrom datetime  
				,dtTo   datetime  
			,LastDate  datetime  
				,Value  decimal(19,6) 
				,Rest   decimal(19,6)  
				,AddValue decimal(19,6) 
				,UseValue decimal(19,6)  
				,Reserved decimal(19,6)) 
				

DECLARE	@ContingentAdd TABLE  
				(ContractI3D int, 
				ContingentKind int,  
				Value  decimal(19,6))  
DECLARE @minContractID Int,  
			@maxContractID Int, 
			@minCustomerID Int, 
			@maxCustomerID Int  
		
SET @minContractID = 0 
SET @maxContractID = 2147483647   
SET @minCustomerID = 0  
SET @maxCustomerID = 2147483647 
IF @parContractID > 0 BEGIN   
                              
	SET @minContractID = @parContractID  
	SET @maxContractID = @parContractID  
END  
IF @parCustomerID > 0 BEGIN  
	SET @minCustomerID = @parCustomerID 
	SET @maxCustomerID = @parCustomerID 
END  
   
INSERT INTO  @ContingentCondition  
				(Kind, ContractI3D, ContingentKind, dtFrom, dtTo, Value, Rest, LastDate)  
-- Für abrgerechnete Verträge,  ""heute"" ist drin vom abgerchneten Zeitraum 
	SELECT 1, rz.ContractI3D, vk.KontingentArt, rz.BookedFrom,
	   case ISNULL(rz.AddContingent,0) when 0 then rz.BookedTo else 99999 end GebuchtBis, 
	    cv.ContingentValue, rz.RestValue* rz.RestTake
	   , rz.BookedFrom 
		FROM dbo.ContractContingentBooked rz 
		INNER JOIN VertragKopf vk ON vk.I3D = rz.ContractI3D AND vk.KontingentVertrag = 1 
		OUTER APPLY (SELECT sum(ContingentValue) ContingentValue from ContractContingentBooked cb WHERE cb.ContractI3D = rz.ContractI3D AND IsNull(cb.AddContingent,0) in (0,2) AND cb.BookedFrom = rz.BookedFrom) cv
	WHERE ISNULL(rz.InterimInvoiceKind,0) in (0,2,3) 
		AND ISNULL(rz.AddContingent,0) in (0,2) 
		AND rz.BookedTo +1 > GETDATE()
		AND rz.BookedFrom<GETDATE()
		AND vk.Status = 1 
		AND rz.ContractI3D >= @minContractID  
		AND rz.ContractI3D<= @maxContractID 
		AND vk.KundenID >= @minCustomerID 
		AND vk.KundenID <= @maxCustomerID 
	UNION   
-- ""Gebucht"" für abrgerechnete Verträge, ""heute"" ist später, als GebuchtBis mit ""Restmitnehmen""  
-- sonst nur letzte Abrechnungszeitraum   
	SELECT 2, rz.ContractI3D, vk.KontingentArt, rz.BookedFrom,
	       case ISNULL(rz.AddContingent,0) when 0 then rz.BookedTo else 99999 end GebuchtBis,
			CASE vk.RestMitnehmen WHEN 1 THEN cv.ContingentValue ELSE 0 END,
			CASE vk.RestMitnehmen WHEN 1 THEN rz.RestValue ELSE 0 END,
--			CASE vk.RestMitnehmen WHEN 1 THEN rz.GebuchtVon + vk.isContingentLimitBilling ELSE Null END
			CASE vk.RestMitnehmen WHEN 1 THEN rz.BookedFrom ELSE Null END
	FROM dbo.ContractContingentBooked rz
	INNER JOIN VertragKopf vk ON vk.I3D = rz.ContractI3D AND vk.KontingentVertrag = 1
		AND rz.I3D = (select max(i3d) from dbo.ContractContingentBooked v where v.ContractI3D= rz.ContractI3D and v.State = 1
						and ISNULL(v.InterimInvoiceKind,0) in (0,2,3) and ISNULL(v.AddContingent,0) in (0,2) ) 
  OUTER APPLY (SELECT sum(ContingentValue) ContingentValue from ContractContingentBooked cb WHERE cb.ContractI3D = rz.ContractI3D AND IsNull(cb.AddContingent,0) in (0,2) AND cb.BookedFrom = rz.BookedFrom) cv
	
	WHERE  rz.BookedTo + 1 < GETDATE() 
		AND vk.Status = 1  
		AND rz.ContractI3D >= @minContractID 
		AND rz.ContractI3D <= @maxContractID  
		AND vk.KundenID >= @minCustomerID  
		AND vk.KundenID <= @maxCustomerID  
  
--Nachberechnung für bereits erwischten Verträge  
INSERT INTO @ContingentAdd  
	SELECT vrz.VertragI3D, 0, sum(vrz.KontingentWert) 
	FROM VertragRechKopfZuordnung vrz  
	INNER JOIN  @ContingentCondition cc ON cc.ContractI3D = vrz.VertragI3D  
		AND ((cc.Kind = 1 and vrz.BerechnungszeitraumVon >= cc.dtFrom and vrz.BerechnungszeitraumVon <= cc.dtTO)  
							or  
			(cc.Kind = 2 and vrz.BerechnungszeitraumVon >= cc.LastDate and vrz.BerechnungszeitraumVon < getdate()))  
	WHERE vrz.Status = 1 and vrz.NachBerechnung = 1 
	GROUP BY vrz.VertragI3D  
UPDATE @ContingentCondition  
	  SET AddValue = ca.Value 
	FROM @ContingentCondition cc  
	INNER JOIN @ContingentAdd ca ON ca.ContractI3D = cc.ContractI3D  
-- Nachberechnung für noch nicht abgrechnete Verträge (nur mit ""Restmitnehmen"") 
INSERT INTO  @ContingentCondition  
			( ContractI3D, ContingentKind, LastDate, AddValue)  
	SELECT vrN.VertragI3D, vk.KontingentArt, 0, Sum(vrN.KontingentWert)  
	FROM VertragKopf vk  
	INNER JOIN VertragRechKopfZuordnung vrN ON vrN.VertragI3D = vk.i3d and IsNull(vrN.NachBerechnung,0) = 1 and vrN.Status = 1 
	LEFT OUTER JOIN @ContingentCondition cc ON cc.ContractI3D = vk.i3d  
	WHERE vk.KontingentVertrag = 1 
		AND vk.Status = 1  
		AND cc.ContractI3D is null  
		AND vk.RestMitnehmen = 1  
		AND vrN.BerechnungszeitraumVon < getdate()  
		AND vk.I3D >= @minContractID  
		AND vk.I3D <= @maxContractID  
		AND vk.KundenID >= @minCustomerID  
		AND vk.KundenID <= @maxCustomerID   
	GROUP BY vrN.VertragI3D, vk.KontingentArt 
	
	DELETE FROM @ContingentAdd  
	-- used contingent
	INSERT INTO @ContingentAdd  
	SELECT vap.VertragKopfI3D, 
	       vap.KontingentArt,
		  SUM(vap.AusgleichStk *  
						CASE WHEN vap.AnlageArt < 5 THEN 1 ELSE -1 END *  
						CASE WHEN vap.KontingentArt = 0 THEN 1 ELSE vap.VKKalk END)  
	FROM VertragKontingentAnlagePositionen vap 
	INNER JOIN  VertragKopf vk ON VK.I3D = vap.VertragKopfI3D
	LEFT OUTER JOIN @ContingentCondition cc ON cc.ContractI3D = vap.VertragKopfI3D  --AND vap.Datum >= cc.LastDate  
	WHERE vap.Status > 0  AND (cc.ContractI3d is Null or vap.Datum >= cc.LastDate )  
	AND vk.I3D >= @minContractID  
	AND vk.I3D <= @maxContractID  
	AND vk.KundenID >= @minCustomerID  
	AND vk.KundenID <= @maxCustomerID   
	GROUP BY vap.VertragKopfI3D, vap.KontingentArt    

	MERGE INTO @ContingentCondition cc  
	USING  @ContingentAdd  ca ON ca.ContractI3D = cc.ContractI3D AND ca.ContingentKind = cc.ContingentKind
	WHEN MATCHED THEN UPDATE  SET UseValue = ca.Value 
	WHEN NOT MATCHED AND ca.Value > 0 THEN INSERT (ContractI3d, ContingentKind, UseValue) VALUES (ca.ContractI3D, ca.ContingentKind, ca.Value);
 
MERGE INTO @ContingentCondition cc  
	USING  
(SELECT HT.ContractI3D,ci.Kind,  
			CASE ci.Kind WHEN 0 THEN SUM((ht.Timer - ISNULL(ht.LunchTime,0)) )/3600.0  
								     ELSE Sum((ht.timer-ISNULL(ht.LunchTime,0)) / CASE WHEN a.IsArbeitswert > 0 THEN 1.0 *A.AWFaktor * E.FaktorZuSekunde ELSE 3600.0 END *  
								CASE k.preisliste WHEN 0 THEN a.VK_1  
											   WHEN 1 THEN a.VK_2  
											   WHEN 2 THEN a.VK_3 
												WHEN 3 THEN a.VK_4 END  
		 ) END  sm   
	FROM hlpdsk_timer ht  
	INNER JOIN ContractContingentInfo ci ON ci.ContractI3D = HT.ContractI3D  
	INNER JOIN ARTIK a ON a.I3D = ht.ArtikelI3D  
	INNER JOIN cvw_Tickets T ON T.I3D = ht.RequestI3D   
	INNER JOIN Kunden K ON k.I3D = T.CustomerI3D   
	LEFT OUTER JOIN ArtikelEinheit E ON E.I3D = A.Einheit  
	WHERE ISNULL(ht.RechPosI3D,0) = 0 AND ISNULL(ht.LiefPosI3D,0) = 0 AND ht.Berechenbar = 1  
		AND HT.ContractI3D >= @minContractID  
		AND HT.ContractI3D <= @maxContractID   
		AND k.I3D >= @minCustomerID  
		AND k.I3D <= @maxCustomerID   
	 GROUP BY HT.ContractI3D, ci.Kind) RD ON RD.ContractI3D = cc.ContractI3D  
	WHEN MATCHED THEN UPDATE Set Reserved = RD.sm  
	WHEN NOT MATCHED THEN INSERT (ContractI3d, ContingentKind, Reserved) VALUES (RD.ContractI3D, RD.Kind, RD.sm); 
INSERT INTO @ret ( ContractI3D, ContingentKind, dtFrom, dtTo, BookValue, RestValue, UseValue, ReservedValue) 
	SELECT ContractI3D, ContingentKind, dtFrom, CASE WHEN dtTo < 99999 THEN dtTo END, IsNull(Value,0) + IsNull(AddValue,0), Rest, UseValue, Reserved FROM @ContingentCondition  
RETURN  
END 

";

    }
}
