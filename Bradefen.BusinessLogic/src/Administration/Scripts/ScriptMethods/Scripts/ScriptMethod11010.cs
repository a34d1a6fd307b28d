/*
 * Replaces the definition of the SQL Server multi-statement table-valued function
 * dbo.cfn_GetRelatedItemsForObject through a single ALTER FUNCTION statement held in a raw string
 * constant. GetSqlQueries yields that constant as the script's only statement, and the overridden
 * properties supply fixed values for the script number, application version, method kind and
 * collection. Given a document id and a numeric kind, the function returns documents linked to it
 * in both directions. Each row's IsOrigin bit is a constant of the branch that produced it. For
 * example, sources read from the input's own positions through UrsprungI3D get 1, while documents
 * whose positions carry UrsprungI3D equal to the input get 0.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11010 : BaseScriptMethod
{
    private const string Update_Function_cfn_GetRelatedItemsForObject = """

        ALTER FUNCTION [dbo].[cfn_GetRelatedItemsForObject]
        (
        	@ObjectI3D INT,
        	@ObjectKind INT
        )
        RETURNS @table TABLE 
        (
        	ObjectI3D INT, 
        	ObjectNumber INT, 
        	ObjectKind INT, 
        	IsOrigin BIT
        )
        AS
        BEGIN
        DECLARE 
        	@OriginKind INT;

        SET @OriginKind = 
        	CASE @ObjectKind
        		WHEN 1 THEN 3 
        		WHEN 2 THEN 1
        		WHEN 3 THEN 2
        		WHEN 4 THEN 4
        		WHEN 5 THEN 6
        		WHEN 6 THEN 5
        		WHEN 10 THEN 13 END;

        INSERT INTO @table
        (ObjectI3D, ObjectNumber, ObjectKind, IsOrigin)
        SELECT 
        	item.UrsprungI3D AS ObjectI3D
        	,item.UrsprungAngNr AS ObjectNumber
        	,CASE item.UrsprungArt
        		WHEN 3 THEN 1
        		WHEN 1 THEN 2 
        		WHEN 2 THEN 3
        		WHEN 4 THEN 4
        		WHEN 5 THEN 6
        		WHEN 6 THEN 5
        		--WHEN 10 THEN 22
        		WHEN 13 THEN 10 END AS ObjectKind
        	, CAST(1 AS BIT) AS IsOrigin
        FROM dbo.AufKopf head
        INNER JOIN dbo.AufPos item ON item.AufKopfI3D = head.I3D
        WHERE head.I3D = @ObjectI3D
        AND 2 = @ObjectKind
        AND ISNULL(item.UrsprungI3D,0)>0
        AND item.UrsprungArt IN (1,2,3,4,5,6,13)
        GROUP BY item.UrsprungI3D, item.UrsprungArt, item.UrsprungAngNr

        UNION ALL

        SELECT 
        	item.UrsprungI3D AS ObjectI3D
        	,item.UrsprungNr AS ObjectNumber
        	,CASE item.UrsprungArt
        		WHEN 3 THEN 1
        		WHEN 1 THEN 2 
        		WHEN 2 THEN 3
        		WHEN 4 THEN 4
        		WHEN 5 THEN 6
        		WHEN 6 THEN 5
        		--WHEN 10 THEN 22
        		WHEN 13 THEN 10 END AS ObjectKind
        	, CAST(1 AS BIT) AS IsOrigin
        FROM dbo.LiefKopf head
        INNER JOIN dbo.LiefPos item ON item.LiefKopfI3D = head.I3D
        WHERE head.I3D = @ObjectI3D
        AND 3 = @ObjectKind
        AND ISNULL(item.UrsprungI3D,0)>0
        AND item.UrsprungArt IN (1,2,3,4,5,6,13)
        GROUP BY item.UrsprungI3D, item.UrsprungArt, item.UrsprungNr

        UNION ALL

        SELECT 
        	item.UrsprungI3D AS ObjectI3D
        	,item.UrsprungLiefNr AS ObjectNumber
        	,CASE item.UrsprungArt
        		WHEN 3 THEN 1
        		WHEN 1 THEN 2 
        		WHEN 2 THEN 3
        		WHEN 4 THEN 4
        		WHEN 5 THEN 6
        		WHEN 6 THEN 5
        		--WHEN 10 THEN 22
        		WHEN 13 THEN 10 END AS ObjectKind
        	, CAST(1 AS BIT) AS IsOrigin
        FROM dbo.AbholKopf head
        INNER JOIN dbo.AbholPos item ON item.AbholKopfI3D = head.I3D
        WHERE head.I3D = @ObjectI3D
        AND 5 = @ObjectKind
        AND ISNULL(item.UrsprungI3D,0)>0
        AND item.UrsprungArt IN (1,2,3,4,5,6,13)
        GROUP BY item.UrsprungI3D, item.UrsprungArt, item.UrsprungLiefNr

        UNION ALL

        SELECT 
        	item.UrsprungI3D AS ObjectI3D
        	,item.UrsprungNr AS ObjectNumber
        	,CASE item.UrsprungArt
        		WHEN 3 THEN 1
        		WHEN 1 THEN 2 
        		WHEN 2 THEN 3
        		WHEN 4 THEN 4
        		WHEN 5 THEN 6
        		WHEN 6 THEN 5
        		--WHEN 10 THEN 22
        		WHEN 13 THEN 10 END AS ObjectKind
        	, CAST(1 AS BIT) AS IsOrigin
        FROM dbo.RechKopf head
        INNER JOIN dbo.RechPos item ON item.RechKopfI3D = head.I3D
        WHERE head.I3D = @ObjectI3D
        AND 4 = @ObjectKind
        AND ISNULL(item.UrsprungI3D,0)>0
        AND item.UrsprungArt IN (1,2,3,4,5,6,13)
        GROUP BY item.UrsprungI3D, item.UrsprungArt, item.UrsprungNr

        UNION ALL

        SELECT 
        	item.UrsprungI3D AS ObjectI3D
        	,item.UrsprungNr AS ObjectNumber
        	,CASE item.UrsprungArt
        		WHEN 3 THEN 1
        		WHEN 1 THEN 2 
        		WHEN 2 THEN 3
        		WHEN 4 THEN 4
        		WHEN 5 THEN 6
        		WHEN 6 THEN 5
        		--WHEN 10 THEN 22
        		WHEN 13 THEN 10 END AS ObjectKind
        	,CAST(1 AS BIT) AS IsOrigin
        FROM dbo.GutKopf head
        INNER JOIN dbo.GutPos item ON item.GutKopfI3D = head.I3D
        WHERE head.I3D = @ObjectI3D
        AND 6 = @ObjectKind
        AND ISNULL(item.UrsprungI3D,0)>0
        AND item.UrsprungArt IN (1,2,3,4,5,6,13)
        GROUP BY item.UrsprungI3D, item.UrsprungArt, item.UrsprungNr

        UNION ALL

        SELECT 
        	headOrigin.I3D AS ObjectI3D
        	,headOrigin.Number AS ObjectNumber
        	,7 AS ObjectKind
        	, CAST(0 AS BIT) AS IsOrigin
        FROM dbo.AufKopf head
        INNER JOIN dbo.AufPos item ON item.AufKopfI3D = head.I3D
        INNER JOIN dbo.SupplierOrderItems itemOrigin ON itemOrigin.ReceiptOrderItemI3D = item.I3D
        INNER JOIN dbo.SupplierOrders headOrigin ON headOrigin.I3D = itemOrigin.ReceiptI3D
        WHERE head.I3D = @ObjectI3D
        AND 2 = @ObjectKind
        GROUP BY headOrigin.I3D, headOrigin.Number

        UNION ALL

        SELECT 
        	headOrigin.I3D AS ObjectI3D
        	,headOrigin.Nummer AS ObjectNumber
        	,2 AS ObjectKind
        	, CAST(1 AS BIT) AS IsOrigin
        FROM dbo.SupplierOrders head
        INNER JOIN dbo.SupplierOrderItems item ON item.ReceiptI3D = head.I3D
        INNER JOIN dbo.AufPos itemOrigin ON itemOrigin.I3D = item.ReceiptOrderItemI3D
        INNER JOIN dbo.AufKopf headOrigin ON headOrigin.I3D = itemOrigin.AufKopfI3D
        WHERE head.I3D = @ObjectI3D
        AND 7 = @ObjectKind
        AND ISNULL(item.ReceiptOrderItemI3D,0)>0
        GROUP BY item.OriginKind, headOrigin.I3D, headOrigin.Nummer

        UNION ALL

        SELECT 
        	headOrigin.I3D AS ObjectI3D
        	,headOrigin.Nummer AS ObjectNumber
        	,CASE item.OriginKind
        		WHEN 3 THEN 1
        		WHEN 1 THEN 2 
        		WHEN 2 THEN 3
        		WHEN 4 THEN 4
        		WHEN 5 THEN 6
        		WHEN 6 THEN 5
        		--WHEN 10 THEN 22
        		WHEN 13 THEN 10
        		ELSE item.OriginKind END AS ObjectKind
        	, CAST(1 AS BIT) AS IsOrigin
        FROM dbo.SupplierOrders head
        INNER JOIN dbo.SupplierOrderItems item ON item.ReceiptI3D = head.I3D
        LEFT OUTER JOIN dbo.AnfrPos itemOrigin ON itemOrigin.I3D = item.OriginReceiptItemI3D AND item.OriginKind = 15
        LEFT OUTER JOIN dbo.AnfrKopf headOrigin ON headOrigin.I3D = itemOrigin.AnfrKopfI3D
        WHERE head.I3D = @ObjectI3D
        AND 7 = @ObjectKind
        AND ISNULL(item.OriginReceiptItemI3D,0)>0
        AND item.OriginKind IN (1,2,3,4,5,6,13,7,8,15,18,148)
        GROUP BY item.OriginKind, headOrigin.I3D, headOrigin.Nummer

        UNION ALL

        SELECT 
        	headOrigin.I3D AS ObjectI3D
        	,headOrigin.Number AS ObjectNumber
        	,CASE item.UebernommenAusArt
        		WHEN 3 THEN 1
        		WHEN 1 THEN 2 
        		WHEN 2 THEN 3
        		WHEN 4 THEN 4
        		WHEN 5 THEN 6
        		WHEN 6 THEN 5
        		--WHEN 10 THEN 22
        		WHEN 13 THEN 10
        		ELSE item.UebernommenAusArt END AS ObjectKind
        	, CAST(1 AS BIT) AS IsOrigin
        FROM dbo.WareKopf head
        INNER JOIN dbo.WarePos item ON item.WareKopfI3D = head.I3D
        LEFT OUTER JOIN dbo.SupplierOrderItems itemOrigin ON itemOrigin.I3D = item.UebernommenAusI3D AND item.UebernommenAusArt = 7
        LEFT OUTER JOIN dbo.SupplierOrders headOrigin ON headOrigin.I3D = itemOrigin.ReceiptI3D
        WHERE head.I3D = @ObjectI3D
        AND 8 = @ObjectKind
        AND ISNULL(item.UebernommenAusI3D,0)>0
        AND item.UebernommenAusArt IN (1,2,3,4,5,6,13,7,8,15,18,148)
        GROUP BY item.UebernommenAusArt, headOrigin.I3D, headOrigin.Number

        UNION ALL

        SELECT 
        	ISNULL(headOrigin.I3D,headOrigin2.I3D) AS ObjectI3D
        	,ISNULL(headOrigin.Nummer,headOrigin2.Number) AS ObjectNumber
        	,CASE item.UebernommenAusArt
        		WHEN 3 THEN 1
        		WHEN 1 THEN 2 
        		WHEN 2 THEN 3
        		WHEN 4 THEN 4
        		WHEN 5 THEN 6
        		WHEN 6 THEN 5
        		--WHEN 10 THEN 22
        		WHEN 13 THEN 10
        		ELSE item.UebernommenAusArt END AS ObjectKind
        	, CAST(1 AS BIT) AS IsOrigin
        FROM dbo.KalkKopf head
        INNER JOIN dbo.KalkPos item ON item.KalkKopfI3D = head.I3D
        LEFT OUTER JOIN dbo.WarePos itemOrigin ON itemOrigin.I3D = item.UebernommenAusI3D AND item.UebernommenAusArt = 8
        LEFT OUTER JOIN dbo.WareKopf headOrigin ON headOrigin.I3D = itemOrigin.WareKopfI3D
        LEFT OUTER JOIN dbo.SupplierOrderItems itemOrigin2 ON itemOrigin2.I3D = item.UebernommenAusI3D AND item.UebernommenAusArt = 7
        LEFT OUTER JOIN dbo.SupplierOrders headOrigin2 ON headOrigin2.I3D = itemOrigin2.ReceiptI3D
        WHERE head.I3D = @ObjectI3D
        AND 18 = @ObjectKind
        AND ISNULL(item.UebernommenAusI3D,0)>0
        AND item.UebernommenAusArt IN (1,2,3,4,5,6,13,7,8,15,18,148)
        GROUP BY item.UebernommenAusArt, headOrigin.I3D, headOrigin.Nummer, headOrigin2.I3D, headOrigin2.Number, headOrigin2.I3D

        UNION ALL

        SELECT 
        	headOrigin.I3D AS ObjectI3D
        	,headOrigin.Nummer AS ObjectNumber
        	,CASE item.UebernommenAusArt
        		WHEN 3 THEN 1
        		WHEN 1 THEN 2 
        		WHEN 2 THEN 3
        		WHEN 4 THEN 4
        		WHEN 5 THEN 6
        		WHEN 6 THEN 5
        		--WHEN 10 THEN 22
        		WHEN 13 THEN 10
        		ELSE item.UebernommenAusArt END AS ObjectKind
        	, CAST(1 AS BIT) AS IsOrigin
        FROM dbo.LiGutKopf head
        INNER JOIN dbo.LiGutPos item ON item.LiGutKopfI3D = head.I3D
        LEFT OUTER JOIN dbo.KalkPos itemOrigin ON itemOrigin.I3D = item.UebernommenAusI3D AND item.UebernommenAusArt = 18
        LEFT OUTER JOIN dbo.KalkKopf headOrigin ON headOrigin.I3D = itemOrigin.KalkKopfI3D
        WHERE head.I3D = @ObjectI3D
        AND 148 = @ObjectKind
        AND ISNULL(item.UebernommenAusI3D,0)>0
        AND item.UebernommenAusArt IN (1,2,3,4,5,6,13,7,8,15,18,148)
        GROUP BY item.UebernommenAusArt, headOrigin.I3D, headOrigin.Nummer


        UNION ALL

        SELECT
        	head.I3D AS ObjectI3D
        	,head.Nummer AS ObjectNumber
        	,2 AS ObjectKind
        	,CAST(1 AS BIT) AS IsOrigin
        FROM dbo.hlpdsk_requests ticket
        INNER JOIN dbo.AufKopf head ON head.I3D = ticket.CreatedFromObjectI3D
        WHERE ticket.I3D = @ObjectI3D
        AND 10 = @ObjectKind
        AND ticket.CreatedFromObjectKind = 2

        UNION ALL

        SELECT
        	head.I3D AS ObjectI3D
        	,head.Nummer AS ObjectNumber
        	,2 AS ObjectKind
        	,CAST(1 AS BIT) AS IsOrigin
        FROM dbo.AufKopf head
        INNER JOIN dbo.AufPos item ON item.AufKopfI3D = head.I3D
        WHERE item.HelpdeskI3D = @ObjectI3D AND ISNULL(item.UrsprungArt, 0) <> 13
        AND 10 = @ObjectKind
        GROUP BY head.I3D, head.Nummer

        UNION ALL

        SELECT
        	ticket.I3D AS ObjectI3D
        	,ticket.Nummer AS ObjectNumber
        	,10 AS ObjectKind
        	,CAST(0 AS BIT) AS IsOrigin
        FROM dbo.hlpdsk_requests ticket
        WHERE ticket.CreatedFromObjectI3D = @ObjectI3D
        AND 2 = @ObjectKind
        AND ticket.CreatedFromObjectKind = 2

        UNION ALL

        SELECT 
        	HR.I3D AS ObjectI3D,
        	HR.Nummer AS ObjectNumber,
        	10 AS ObjectKind,
        	CAST(0 as BIT) AS IsOrigin
        FROM AufPos AP
        INNER JOIN AufKopf AK ON AK.I3D = AP.AufKopfI3D
        INNER JOIN hlpdsk_requests HR ON HR.I3D = AP.HelpdeskI3D AND ISNULL(AP.UrsprungArt, 0) <> 13
        WHERE AK.I3D = @ObjectI3D
        AND 2 = @ObjectKind

        UNION ALL

        SELECT 
        	head.I3D AS ObjectI3D
        	,head.Nummer AS ObjectNumber
        	,2 AS ObjectKind
        	,CAST(0 AS BIT) AS IsOrigin
        FROM dbo.AufKopf head
        INNER JOIN dbo.AufPos item ON item.AufKopfI3D = head.I3D
        WHERE item.UrsprungI3D = @ObjectI3D
        AND item.UrsprungArt = @OriginKind
        GROUP BY head.I3D, head.Nummer

        UNION ALL

        SELECT 
        	head.I3D AS ObjectI3D
        	,head.Nummer AS ObjectNumber
        	,3 AS ObjectKind
        	,CAST(0 AS BIT) AS IsOrigin
        FROM dbo.LiefKopf head
        INNER JOIN dbo.LiefPos item ON item.LiefKopfI3D = head.I3D
        WHERE item.UrsprungI3D = @ObjectI3D
        AND item.UrsprungArt = @OriginKind
        GROUP BY head.I3D, head.Nummer

        UNION ALL

        SELECT 
        	head.I3D AS ObjectI3D
        	,head.Nummer AS ObjectNumber
        	,5 AS ObjectKind
        	,CAST(0 AS BIT) AS IsOrigin
        FROM dbo.AbholKopf head
        INNER JOIN dbo.AbholPos item ON item.AbholKopfI3D = head.I3D
        WHERE item.UrsprungI3D = @ObjectI3D
        AND item.UrsprungArt = @OriginKind
        GROUP BY head.I3D, head.Nummer

        UNION ALL

        SELECT 
        	head.I3D AS ObjectI3D
        	,head.Nummer AS ObjectNumber
        	,4 AS ObjectKind
        	,CAST(0 AS BIT) AS IsOrigin
        FROM dbo.RechKopf head
        INNER JOIN dbo.RechPos item ON item.RechKopfI3D = head.I3D
        WHERE item.UrsprungI3D = @ObjectI3D
        AND item.UrsprungArt = @OriginKind
        GROUP BY head.I3D, head.Nummer

        UNION ALL

        SELECT 
        	head.I3D AS ObjectI3D
        	,head.Nummer AS ObjectNumber
        	,6 AS ObjectKind
        	,CAST(0 AS BIT) AS IsOrigin
        FROM dbo.GutKopf head
        INNER JOIN dbo.GutPos item ON item.GutKopfI3D = head.I3D
        WHERE item.UrsprungI3D = @ObjectI3D
        AND item.UrsprungArt = @OriginKind
        GROUP BY head.I3D, head.Nummer

        UNION ALL

        SELECT 
        	head.I3D AS ObjectI3D
        	,head.Number AS ObjectNumber
        	,7 AS ObjectKind
        	,CAST(0 AS BIT) AS IsOrigin
        FROM dbo.SupplierOrders head
        INNER JOIN dbo.SupplierOrderItems item ON item.ReceiptI3D = head.I3D
        LEFT OUTER JOIN dbo.AnfrPos originItem ON originItem.I3D = item.OriginReceiptItemI3D AND item.OriginKind = 15
        LEFT OUTER JOIN dbo.AnfrKopf originHead ON originHead.I3D = originItem.AnfrKopfI3D
        WHERE originHead.I3D = @ObjectI3D
        AND item.OriginKind = @ObjectKind
        GROUP BY head.I3D, head.Number

        UNION ALL

        SELECT 
        	head.I3D AS ObjectI3D
        	,head.Nummer AS ObjectNumber
        	,8 AS ObjectKind
        	,CAST(0 AS BIT) AS IsOrigin
        FROM dbo.WareKopf head
        INNER JOIN dbo.WarePos item ON item.WareKopfI3D = head.I3D
        LEFT OUTER JOIN dbo.SupplierOrderItems originItem ON originItem.I3D = item.UebernommenAusI3D AND item.UebernommenAusArt = 7
        LEFT OUTER JOIN dbo.SupplierOrders originHead ON originHead.I3D = originItem.ReceiptI3D
        WHERE originHead.I3D = @ObjectI3D
        AND item.UebernommenAusArt = @ObjectKind
        GROUP BY head.I3D, head.Nummer

        UNION ALL

        SELECT 
        	head.I3D AS ObjectI3D
        	,head.Nummer AS ObjectNumber
        	,18 AS ObjectKind
        	,CAST(0 AS BIT) AS IsOrigin
        FROM dbo.KalkKopf head
        INNER JOIN dbo.KalkPos item ON item.KalkKopfI3D = head.I3D
        LEFT OUTER JOIN dbo.WarePos originItem ON originItem.I3D = item.UebernommenAusI3D AND item.UebernommenAusArt = 8
        LEFT OUTER JOIN dbo.WareKopf originHead ON originHead.I3D = originItem.WareKopfI3D
        LEFT OUTER JOIN dbo.SupplierOrderItems originItem2 ON originItem2.I3D = item.UebernommenAusI3D AND item.UebernommenAusArt = 7
        LEFT OUTER JOIN dbo.SupplierOrders originHead2 ON originHead2.I3D = originItem2.ReceiptI3D
        WHERE ISNULL(originHead.I3D,originHead2.I3D) = @ObjectI3D
        AND item.UebernommenAusArt = @ObjectKind
        GROUP BY head.I3D, head.Nummer

        UNION ALL

        SELECT 
        	head.I3D AS ObjectI3D
        	,head.Nummer AS ObjectNumber
        	,148 AS ObjectKind
        	,CAST(0 AS BIT) AS IsOrigin
        FROM dbo.LiGutKopf head
        INNER JOIN dbo.LiGutPos item ON item.LiGutKopfI3D = head.I3D
        LEFT OUTER JOIN dbo.KalkPos originItem ON originItem.I3D = item.UebernommenAusI3D AND item.UebernommenAusArt = 18
        LEFT OUTER JOIN dbo.KalkKopf originHead ON originHead.I3D = originItem.KalkKopfI3D
        WHERE originHead.I3D = @ObjectI3D
        AND item.UebernommenAusArt = @ObjectKind
        GROUP BY head.I3D, head.Nummer

        UNION ALL

        SELECT 
               head.I3D AS ObjectI3D
               ,head.Nummer AS ObjectNumber
               ,4 AS ObjectKind
               ,CAST(0 AS BIT) AS IsOrigin
        FROM dbo.RechKopf head
        INNER JOIN dbo.VertragRechKopfZuordnung vrk ON vrk.RechKopfI3D = head.I3D
        WHERE vrk.VertragI3D = @ObjectI3D
        AND 22 = @ObjectKind
        GROUP BY head.I3D, head.Nummer

        UNION ALL

        SELECT 
               vk.I3D AS ObjectI3D
               ,vk.Nummer AS ObjectNumber
               ,22 AS ObjectKind
               , CAST(1 AS BIT) AS IsOrigin
        FROM dbo.RechKopf head
        INNER JOIN dbo.VertragRechKopfZuordnung vrk ON vrk.RechKopfI3D = head.I3D
        INNER JOIN dbo.VertragKopf vk ON vk.I3D = vrk.VertragI3D
        WHERE head.I3D = @ObjectI3D
        AND 4 = @ObjectKind
        GROUP BY vk.I3D, vk.Nummer

        UNION ALL

        -- Vertragsartikel aus Sicht Vertrag
        SELECT 
        	O.I3D AS ObjectI3D,
        	O.Number AS ObjectNumber,
        	2 AS ObjectKind,
        	CAST(1 AS BIT) AS IsOrigin
        FROM dbo.Contracts C
        INNER JOIN dbo.ContractItems CI ON CI.ReceiptI3D = C.I3D AND CI.OriginKind = 26
        INNER JOIN dbo.Orders O ON O.I3D = CI.OriginReceiptI3D
        WHERE C.I3D = @ObjectI3D
        AND 22 = @ObjectKind
        GROUP BY O.I3D, O.Number

        UNION ALL

        -- Vertragsartikel aus Sicht Auftrag
        SELECT 
        	C.I3D AS ObjectI3D,
        	C.Number AS ObjectNumber,
        	22 AS ObjectKind,
        	CAST(0 AS BIT) AS IsOrigin
        FROM dbo.Contracts C
        INNER JOIN dbo.ContractItems CI ON CI.ReceiptI3D = C.I3D AND CI.OriginKind = 26
        INNER JOIN dbo.Orders O ON O.I3D = CI.OriginReceiptI3D
        WHERE O.I3D = @ObjectI3D
        AND 2 = @ObjectKind
        GROUP BY C.I3D, C.Number

        RETURN;
        END;
        """;

    /// <summary>
    /// Script number, distinct from the 11011 of ScriptMethod11011, which returns the same
    /// ApplicationVersion, MethodKind and ScriptCollection values as this class.
    /// </summary>
    public override int ScriptNumber => 11010;

    /// <summary>
    /// A new Version is built on every read; System.Version compares by value, so equality checks
    /// against 2.0.2101.0 are unaffected by the fresh instance.
    /// </summary>
    public override Version ApplicationVersion => new Version (2, 0, 2101, 0);

    /// <summary>
    /// Constant kind value; nothing in this class inspects the SQL text to choose it.
    /// </summary>
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    /// <summary>
    /// Assigns the script to SQLScriptCollection4; no member reads instance state, so every
    /// instance reports the same collection.
    /// </summary>
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    /// <summary>
    /// Iterator: nothing runs until the sequence is enumerated, and each enumeration yields the
    /// same single string again. Errors from the statement itself, such as ALTER FUNCTION against a
    /// database where the function does not exist, appear only where the caller executes the
    /// string. Within the function, LEFT JOIN origin heads are joined only when the stored kind
    /// matches the join's condition (15, 7, 8 or 18). Rows of other kinds therefore carry a NULL
    /// ObjectI3D and ObjectNumber, while ObjectKind passes through the CASE ELSE unchanged, so 148
    /// stays 148.
    /// </summary>
    public override IEnumerable<string> GetSqlQueries()
    {
        // Besides the UrsprungI3D chains, the function links kinds through dedicated columns and
        // tables, and each pair is queried from both sides. Kinds 2 and 7 link through
        // SupplierOrderItems.ReceiptOrderItemI3D, and 2 and 10 through
        // hlpdsk_requests.CreatedFromObjectI3D and AufPos.HelpdeskI3D, skipping positions with
        // UrsprungArt 13. Kinds 2 and 22 link through ContractItems rows with OriginKind 26, and 4
        // and 22 through VertragRechKopfZuordnung. UNION ALL keeps duplicates across branches, so
        // with kind 2 a ticket reached by both ticket branches is listed twice. The HelpdeskI3D
        // branch for kind 2 also has no GROUP BY, giving one row per matching position.
        yield return Update_Function_cfn_GetRelatedItemsForObject;
    }
}
