/*
 * Redefines the view dbo.cvw_DeliveryListHead so it gives one row per delivery header in LiefKopf.
 * Each row carries the header's address, contact and customer name, plus price totals summed from
 * its rows in cvw_DeliveryListHeadVATPriceSplit. Every non-aggregated column is in the GROUP BY,
 * so the sums collapse to one row per header. ID columns of zero or below come out as NULL, so a
 * KundenID of 0 gives a NULL CustomerI3D. Headers without price rows still appear through the left
 * join, and ISNULL turns their sums and GotReverseCharge into 0.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11450 : BaseScriptMethod
    {
        /// <summary>
        /// The inner join to the Stammdat row with I3D 1113 puts SD.Wert on every row, so if that
        /// row is absent the view returns nothing. SD.Wert must be grouped because the tax
        /// expressions use it outside an aggregate. When Wert is 1, each tax total is cut so that
        /// net plus tax lands on a multiple of 0.05. For example, net 10.00 and tax 1.02 give
        /// 11.02, and 11.02 divided by 0.05 rounds to 220. That gives 220 times 0.05, which is
        /// 11.00, so the 0.02 difference is taken off and tax becomes 1.00.
        /// </summary>
        private const string _alter = @"
       ALTER VIEW [dbo].[cvw_DeliveryListHead]
AS
SELECT A.I3D
	,A.Nummer AS Number
	,A.BestNr AS PurchaseOrderNumber
	,A.Datum AS Date
	,K.Name AS CustomerName
	,A.Lieferdatum AS DeliveryDate
	,A.Zusatztext AS AdditionalText
	,A.Bereitstellung AS SupplyDate
	,A.Version
	,A.Empfanger AS Receiver
	,Ansch.Strasse AS AddressStreet
	,Ansch.PostfachAktiv AS AddressIsPostboxActive
	,Ansch.Postfach AS AddressPostbox
	,Ansch.Plz AS AddressZip
	,Ansch.Ort AS AddressCity
	,Pers.AnsprechVorname AS AddressContactFirstname
	,Pers.Ansprech AS AddressContactLastname
	,CASE WHEN A.FilialI3D <= 0 THEN NULL ELSE A.FilialI3D END AS BranchI3D
	,CASE WHEN A.KundenID <= 0 THEN NULL ELSE A.KundenID END AS CustomerI3D
	,CASE WHEN A.BearbeiterI3D <= 0 THEN NULL ELSE A.BearbeiterI3D END AS EditorI3D
	,A.MwStNichtAusweisbar AS ExclusiveOfVAT
	,A.ProjNr AS ProjectNumber
	,CASE WHEN A.InnendienstID <= 0 THEN NULL ELSE A.InnendienstID END AS Adviser1I3D
	,CASE WHEN A.AussendienstID <= 0 THEN NULL ELSE A.AussendienstID END AS Adviser2I3D
	,CASE WHEN A.TechnikerID <= 0 THEN NULL ELSE A.TechnikerID END AS Adviser3I3D
	,CASE WHEN A.Techniker2ID <= 0 THEN NULL ELSE A.Techniker2ID END AS Adviser4I3D
	,A.Status AS State
	,CASE WHEN A.LieferBedID <= 0 THEN NULL ELSE A.LieferBedID END AS DeliveryConditionI3D
	,A.LieferbedingungsText AS DeliveryCondition
	,CASE WHEN A.ZahlKondID <= 0 THEN NULL ELSE A.ZahlKondID END AS PaymentConditionI3D
	,A.ZahlKond AS PaymentCondition
	,LTRIM(A.LiefKundEmpfaenger) AS DeliveryAddress
	,LTRIM(A.RechKundEmpfaenger) AS InvoiceAddress
	,A.Trackingnummer AS TrackingNumber
	,SUM(ISNULL(AP.NetPriceTotal,0)) AS NetPrice
	,SUM(ISNULL(AP.TaxPriceTotal,0)) - CASE WHEN ISNULL(SD.Wert,0) = 1 THEN (SUM(ISNULL(AP.NetPriceTotal,0)) + SUM(ISNULL(AP.TaxPriceTotal,0))) - (ROUND((SUM(ISNULL(AP.NetPriceTotal,0)) + SUM(ISNULL(AP.TaxPriceTotal,0))) / 0.05,0) * 0.05) ELSE 0 END AS TaxPrice
	,SUM(ISNULL(AP.NetPriceTotalComplete,0)) AS NetPriceComplete
	,SUM(ISNULL(AP.TaxPriceTotalComplete,0)) - CASE WHEN ISNULL(SD.Wert,0) = 1 THEN (SUM(ISNULL(AP.NetPriceTotalComplete,0)) + SUM(ISNULL(AP.TaxPriceTotalComplete,0))) - (ROUND((SUM(ISNULL(AP.NetPriceTotalComplete,0)) + SUM(ISNULL(AP.TaxPriceTotalComplete,0))) / 0.05,0) * 0.05) ELSE 0 END AS TaxPriceComplete
	,SUM(ISNULL(AP.NetPriceTotalFC,0)) AS NetPriceFC
	,SUM(ISNULL(AP.TaxPriceTotalFC,0)) - CASE WHEN ISNULL(SD.Wert,0) = 1 THEN (SUM(ISNULL(AP.NetPriceTotalFC,0)) + SUM(ISNULL(AP.TaxPriceTotalFC,0))) - (ROUND((SUM(ISNULL(AP.NetPriceTotalFC,0)) + SUM(ISNULL(AP.TaxPriceTotalFC,0))) / 0.05,0) * 0.05) ELSE 0 END AS TaxPriceFC
	,SUM(ISNULL(AP.NetPriceTotalFCComplete,0)) AS NetPriceFCComplete
	,SUM(ISNULL(AP.TaxPriceTotalFCComplete,0)) - CASE WHEN ISNULL(SD.Wert,0) = 1 THEN (SUM(ISNULL(AP.NetPriceTotalFCComplete,0)) + SUM(ISNULL(AP.TaxPriceTotalFCComplete,0))) - (ROUND((SUM(ISNULL(AP.NetPriceTotalFCComplete,0)) + SUM(ISNULL(AP.TaxPriceTotalFCComplete,0))) / 0.05,0) * 0.05) ELSE 0 END AS TaxPriceFCComplete
	,SUM(ISNULL(AP.NetPurchasePriceTotal,0)) AS NetPurchasePrice
	,NULL AS TaxPurchasePrice
	,SUM(ISNULL(AP.NetPurchasePriceTotalComplete,0)) AS NetPurchasePriceComplete
	,NULL AS TaxPurchasePriceComplete
	,SUM(ISNULL(AP.NetPurchasePriceTotalFC,0)) AS NetPurchasePriceFC
	,NULL AS TaxPurchasePriceFC
	,SUM(ISNULL(AP.NetPurchasePriceTotalFCComplete,0)) AS NetPurchasePriceFCComplete
	,NULL AS TaxPurchasePriceFCComplete
	,A.CurrencyI3D
	,A.CurrencyFactor
	,A.CurrencyString
	,ISNULL(MAX(AP.IsReverseChargeActive),0) AS GotReverseCharge
	,ISNULL(A.Bar,0) AS IsCashAsset
	,A.GeaendertDatum AS ChangeDate
	,A.DurchRMAGeschlossen AS ClosedThroughRMA
FROM dbo.LiefKopf AS A
LEFT OUTER JOIN dbo.Anschrif AS Ansch ON A.AnschriftID = Ansch.I3D
LEFT OUTER JOIN dbo.Personen AS Pers ON A.PersonID = Pers.I3D
LEFT OUTER JOIN dbo.cvw_DeliveryListHeadVATPriceSplit AP ON AP.HeadI3D = A.I3D
LEFT OUTER JOIN dbo.Kunden AS K ON A.KundenID = K.I3D
INNER JOIN dbo.Stammdat AS SD ON SD.I3D = 1113
GROUP BY A.I3D
	,A.Datum
	,A.Nummer
	,A.Empfanger
	,A.ZahlKond
	,A.Status
	,A.Lieferdatum
	,A.Version
	,A.LieferbedingungsText
	,A.KundenID
	,A.FilialI3D
	,A.BearbeiterI3D
	,A.BestNr
	,A.MwStNichtAusweisbar
	,A.Zusatztext
	,A.InnendienstID
	,A.AussendienstID
	,A.TechnikerID
	,A.Techniker2ID
	,K.Name
	,A.Bereitstellung
	,A.ProjNr
	,A.LieferBedID
	,A.ZahlKondID
	,A.Trackingnummer
	,A.LiefKundEmpfaenger
	,A.RechKundEmpfaenger
	,A.CurrencyI3D
	,A.CurrencyFactor
	,A.CurrencyString
    ,A.Bar
	,Ansch.Strasse
	,Ansch.Postfach
	,Ansch.PostfachAktiv
	,Ansch.Plz
	,Ansch.Ort
	,Pers.AnsprechVorname
	,Pers.Ansprech
	,SD.Wert
	,A.GeaendertDatum
	,A.DurchRMAGeschlossen
";

        /// <summary>
        /// The property is expression-bodied, so each read creates a new Version object holding the
        /// same value.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 2303, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            // Being an iterator, this does nothing until it is enumerated and then yields the
            // whole view text as one string. SQL Server needs ALTER VIEW to be the first statement
            // in its batch, so nothing else is placed before it.
            yield return _alter;
        }
    }
}
