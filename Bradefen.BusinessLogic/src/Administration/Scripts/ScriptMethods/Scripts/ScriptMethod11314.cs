/*
 * Replaces the body of the table-valued function tblGFMailProDetailsV2_data. For one department
 * name it returns, per employee and customer classification, counts and totals of open offers,
 * orders, delivery notes and invoices, plus lost offers and new customers. Open offers fill the
 * result directly. Each later category fills the scratch table @Anlage, which is merged into the
 * result on (PersI3D, KlassI3D) and then cleared before the next category.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{

    /// <summary>
    /// Table and View creation / Functions
    /// </summary>
    internal class ScriptMethod11314 : BaseScriptMethod
    {
        public override int ScriptNumber => 11314;

        public override Version ApplicationVersion => new Version(2, 0, 2207, 0);

        /// <summary>
        /// Kind and collection are the same values as in the other table-manipulation scripts of
        /// the fourth collection.
        /// </summary>
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

		public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

		/// <summary>
		/// Only one statement is yielded. Because it is ALTER FUNCTION, the function must already
		/// exist in the database or the script fails.
		/// </summary>
		public override IEnumerable<string> GetSqlQueries()
        {
            // A missing or non-positive classification becomes -1: NULL gives ISNULL 0, 0 <= 0, so
            // -1. Without this, NULL keys would never match in MERGE and would produce duplicate
            // rows. Every source is grouped by the same two keys, so each key appears once and
            // MERGE never hits the same target row twice. Open categories filter on State = 1 and
            // ignore the dates. Only lost offers and new customers use @datumVon and @datumBis. An
            // invoice's open amount is net plus tax minus paid, for example 100 + 19 - 50 = 69.
            // Columns a category never touches stay NULL.
            yield return @"ALTER FUNCTION  [dbo].[tblGFMailProDetailsV2_data]
(
  @datumVon datetime
  , @datumBis datetime
  , @abteilung varchar(200) = 'Vertrieb'
) 
RETURNS @ret TABLE  
	(PersI3D int 
	, KlassI3D int 
	, openOfferCount int
	, openOfferTotal decimal(19,6) 
	, openOrderCount int
	, openOrderTotal decimal(19,6) 
	, openDeliveryCount int
	, openDeliveryTotal decimal(19,6) 
	, openInvoiceCount int
	, openInvoiceTotal decimal(19,6) 
	, lostOfferCount int
	, lostOfferTotal decimal(19,6) 
	, NewCustomerCount int
	)
AS 
BEGIN 

DECLARE @Anlage TABLE 
	(PersI3d INT 
	, KlassI3D int
	, TotalSum decimal(19,6)
	, TotalCount int 
	) ;

-- open Offers
insert INTO @ret (PersI3D,  KlassI3D, openOfferTotal, openOfferCount)
SELECT
	H.Adviser2I3D
	, CASE WHEN ISNULL(KU.KlassifizierungI3D, 0) <= 0
			THEN -1
			ELSE KU.KlassifizierungI3D
		END							AS KlassifizierungI3D
	, SUM (h.NetPrice)				AS Sum
	, Count (*)						AS Count
FROM cvw_OfferHead H
	INNER JOIN Kunden			KU		ON KU.I3D = H.CustomerI3D 
	INNER JOIN AngKopf			K		ON K.I3D = H.I3D 
	INNER JOIN Personal			P       ON P.I3D = H.Adviser2I3D
	INNER JOIN PersonalGruppen	ABTZ	ON P.I3D = ABTZ.PersonalI3D
	INNER JOIN MaAbteilung		ABT		ON ABTZ.MaAbteilungI3D = ABT.I3D
WHERE 
	H.State = 1 
	and ABT.Name = @abteilung
GROUP BY 
	H.Adviser2I3D		
	, CASE WHEN ISNULL(KU.KlassifizierungI3D, 0) <= 0
			THEN -1
			ELSE KU.KlassifizierungI3D
		END		


-- open Orders
insert INTO @Anlage (PersI3D,  KlassI3D, TotalSum, TotalCount)
SELECT
	H.Adviser2I3D
	, CASE WHEN ISNULL(KU.KlassifizierungI3D, 0) <= 0
			THEN -1
			ELSE KU.KlassifizierungI3D
		END							AS KlassifizierungI3D
	, SUM (h.NetPrice)				AS Sum
	, Count (*)						AS Count
FROM cvw_OrderHead H
	INNER JOIN Kunden			KU		ON KU.I3D = H.CustomerI3D 
	INNER JOIN AufKopf			K		ON K.I3D = H.I3D 
	INNER JOIN Personal			P       ON P.I3D = H.Adviser2I3D
	INNER JOIN PersonalGruppen	ABTZ	ON P.I3D = ABTZ.PersonalI3D
	INNER JOIN MaAbteilung		ABT		ON ABTZ.MaAbteilungI3D = ABT.I3D
WHERE 
	H.State = 1
	and ABT.Name = @abteilung
GROUP BY 
	H.Adviser2I3D		
	, CASE WHEN ISNULL(KU.KlassifizierungI3D, 0) <= 0
			THEN -1
			ELSE KU.KlassifizierungI3D
		END				 		

MERGE @ret As res
USING @Anlage As ord
ON (res.PersI3D = ord.PersI3D and res.KlassI3D = ord.KlassI3D ) 
WHEN MATCHED THEN
       UPDATE SET res.openOrderTotal  = ord.TotalSum
                  ,res.openOrderCount = ord.TotalCount 
WHEN NOT MATCHED THEN
       INSERT (PersI3D,  KlassI3D, openOrderTotal, openOrderCount)
       VALUES (PersI3D,  KlassI3D, TotalSum, TotalCount);


-- open DevliveryNotes
DELETE from @Anlage
insert INTO @Anlage (PersI3D,  KlassI3D, TotalSum, TotalCount)
SELECT
	H.Adviser2I3D
	, CASE WHEN ISNULL(KU.KlassifizierungI3D, 0) <= 0
			THEN -1
			ELSE KU.KlassifizierungI3D
		END							AS KlassifizierungI3D
	, SUM (h.NetPrice)				AS Sum
	, Count (*)						AS Count
FROM cvw_DeliveryListHead H
	INNER JOIN Kunden			KU		ON KU.I3D = H.CustomerI3D 
	INNER JOIN LiefKopf			K		ON K.I3D = H.I3D 
	INNER JOIN Personal			P       ON P.I3D = H.Adviser2I3D
	INNER JOIN PersonalGruppen	ABTZ	ON P.I3D = ABTZ.PersonalI3D
	INNER JOIN MaAbteilung		ABT		ON ABTZ.MaAbteilungI3D = ABT.I3D
WHERE 
	H.State = 1
	and ABT.Name = @abteilung
GROUP BY 
	H.Adviser2I3D		
    , CASE WHEN ISNULL(KU.KlassifizierungI3D, 0) <= 0
    	THEN -1
    	ELSE KU.KlassifizierungI3D
    END		

MERGE @ret As res
USING @Anlage As ord
ON (res.PersI3D = ord.PersI3D and res.KlassI3D = ord.KlassI3D ) 
WHEN MATCHED THEN
       UPDATE SET res.openDeliveryTotal  = ord.TotalSum
                  ,res.openDeliveryCount = ord.TotalCount 
WHEN NOT MATCHED THEN
       INSERT (PersI3D,  KlassI3D, openDeliveryTotal, openDeliveryCount)
       VALUES (PersI3D,  KlassI3D, TotalSum, TotalCount);


-- open Invoices
DELETE from @Anlage
insert INTO @Anlage (PersI3D,  KlassI3D, TotalSum, TotalCount)
SELECT
	H.Adviser2I3D
	, CASE WHEN ISNULL(KU.KlassifizierungI3D, 0) <= 0
			THEN -1
			ELSE KU.KlassifizierungI3D
		END							AS KlassifizierungI3D
	, SUM(H.NetPriceComplete 
			+ H.TaxPriceComplete 
			- H.Payed)				AS Sum
	, COUNT(H.I3D)					AS Count
FROM cvw_InvoiceHead H
	INNER JOIN Kunden			KU		ON KU.I3D = H.CustomerI3D 
	INNER JOIN RechKopf			K		ON K.I3D = H.I3D 
	INNER JOIN Personal			P       ON P.I3D = H.Adviser2I3D
	INNER JOIN PersonalGruppen	ABTZ	ON P.I3D = ABTZ.PersonalI3D
	INNER JOIN MaAbteilung		ABT		ON ABTZ.MaAbteilungI3D = ABT.I3D
WHERE 
	H.State = 1 
	and ABT.Name = @abteilung
GROUP BY 
	H.Adviser2I3D		
	, CASE WHEN ISNULL(KU.KlassifizierungI3D, 0) <= 0
			THEN -1
			ELSE KU.KlassifizierungI3D
		END	 

MERGE @ret As res
USING @Anlage As ord
ON (res.PersI3D = ord.PersI3D and res.KlassI3D = ord.KlassI3D ) 
WHEN MATCHED THEN
       UPDATE SET res.openInvoiceTotal  = ord.TotalSum
                  ,res.openInvoiceCount = ord.TotalCount 
WHEN NOT MATCHED THEN
       INSERT (PersI3D,  KlassI3D, openInvoiceTotal, openInvoiceCount)
       VALUES (PersI3D,  KlassI3D, TotalSum, TotalCount);

-- lost Offers
DELETE from @Anlage
insert INTO @Anlage (PersI3D,  KlassI3D, TotalSum, TotalCount)
SELECT 
	H.Adviser2I3D
	, CASE WHEN ISNULL(KU.KlassifizierungI3D, 0) <= 0
			THEN -1
			ELSE KU.KlassifizierungI3D
		END							AS KlassifizierungI3D
--	, CONVERT(date, K.Datum, 109)		AS Date
	, SUM(H.NetPrice)					AS Sum
	, COUNT(*)							AS Count
FROM AngKopf K 
	INNER JOIN cvw_OfferHead	H		ON H.I3D = K.I3D 
	INNER JOIN Kunden			KU		ON KU.I3D = H.CustomerI3D 
	INNER JOIN Personal			P       ON P.I3D = H.Adviser2I3D
	INNER JOIN PersonalGruppen	ABTZ	ON P.I3D = ABTZ.PersonalI3D
	INNER JOIN MaAbteilung		ABT		ON ABTZ.MaAbteilungI3D = ABT.I3D
WHERE 
	NOT ISNULL(K.AbschlI3D, 0) = 0
	and ABT.Name = @abteilung
	AND K.Datum between @datumVon and @datumBis
GROUP BY 
	H.Adviser2I3D
--	, CONVERT(date, K.Datum, 109)		
	, CASE WHEN ISNULL(KU.KlassifizierungI3D, 0) <= 0
			THEN -1
			ELSE KU.KlassifizierungI3D
		END		 


MERGE @ret As res
USING @Anlage As ord
ON (res.PersI3D = ord.PersI3D and res.KlassI3D = ord.KlassI3D ) 
WHEN MATCHED THEN
       UPDATE SET res.lostOfferTotal  = ord.TotalSum
                  ,res.lostOfferCount = ord.TotalCount 
WHEN NOT MATCHED THEN
       INSERT (PersI3D,  KlassI3D, lostOfferTotal, lostOfferCount)
       VALUES (PersI3D,  KlassI3D, TotalSum, TotalCount);

-- new customer
DELETE from @Anlage
insert INTO @Anlage (PersI3D,  KlassI3D, TotalCount)
SELECT 
	K.AnlaBenu
	, CASE WHEN ISNULL(K.KlassifizierungI3D, 0) <= 0
			THEN -1
			ELSE K.KlassifizierungI3D
		END							AS KlassifizierungI3D
	, COUNT(*)							AS Count
FROM (
		SELECT 
			K.AnlaBenu
			, K.KlassifizierungI3D 
			, K.AnlaDatum
		FROM Kunden K
			INNER JOIN Personal			P       ON P.I3D = K.AnlaBenu
			INNER JOIN PersonalGruppen	ABTZ	ON P.I3D = ABTZ.PersonalI3D
			INNER JOIN MaAbteilung		ABT		ON ABTZ.MaAbteilungI3D = ABT.I3D
		WHERE 
			K.AnlaDatum between @datumVon and @datumBis
			and ABT.Name = @abteilung
			) AS K
GROUP BY 
	K.AnlaBenu 
	, CASE WHEN ISNULL(K.KlassifizierungI3D, 0) <= 0
			THEN -1
			ELSE K.KlassifizierungI3D
		END	 


MERGE @ret As res
USING @Anlage As ord
ON (res.PersI3D = ord.PersI3D and res.KlassI3D = ord.KlassI3D ) 
WHEN MATCHED THEN
       UPDATE SET res.NewCustomerCount = ord.TotalCount
WHEN NOT MATCHED THEN
       INSERT (PersI3D,  KlassI3D, NewCustomerCount)
       VALUES (PersI3D,  KlassI3D, TotalCount);

RETURN 
END";
		}
	}
}
