/*
 * Adds a DefaultArticleSearchQuantity column to ARTIK when it is absent, then redefines the
 * cvw_ArticleSearch view to expose it. The view is a UNION ALL of the program's own articles, with
 * stock and open-order figures, and of manufacturer catalogue articles, which get constant values
 * for the columns they lack. GetSqlQueries yields the column step before the view, and that order
 * matters because the view reads a.DefaultArticleSearchQuantity.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11152 : BaseScriptMethod
    {
        /// <summary>
        /// In the first branch, Quantity sums cvw_ArticleCount counts over all storage locations
        /// except the four whose ids come from the Wert of Stammdat rows. QuantityAvailable
        /// subtracts the undelivered remainder (Stk minus Liefermenge) of positions on AufKopf rows
        /// with Status 1: 10 in stock and one open line of 5 ordered and 2 delivered gives 10 - 3 =
        /// 7. The inner joins to M and WAREN drop articles that have no counted stock row or no
        /// matching material group. DefaultArticleSearchQuantity turns 0 or less into 1, while NULL
        /// stays NULL.
        /// </summary>
        private const string Alter_cvw_ArticleSearch = "\r\nALTER VIEW [dbo].[cvw_ArticleSearch] AS\r\nSELECT\r\n\tIsExternalArticle = CAST(0 AS BIT), \r\n\tExternalArticleKind = NULL,\r\n\tExternalArticleId = NULL,\r\n\tDistributorI3D = 1, \r\n\tDistributor = 'Eigene',\r\n\tI3D = a.I3D, \r\n\tArticleCode = a.Artikelcode, \r\n\tEANCode = a.EANCode, \r\n\tManufacturerCode = a.Hersteller, \r\n\tCaption = a.Kurzbegriff, \r\n\tDescription = a.Artikelbeschreibung, \r\n\tManufacturer = K.Name, \r\n\tQuantity = CONVERT(decimal(24, 8), M.Menge),\r\n\tQuantityAvailable = CONVERT(decimal(24, 8), M.Menge - ISNULL(MA.Menge, 0)),\r\n\tMaterialGroupI3D = w.I3D, \r\n\tMaterialGroupCaption = w.Bezeichnung, \r\n\tSubMaterialGroup1I3D = uw.I3D, \r\n\tSubMaterialGroup1Caption = uw.Text, \r\n\tSubMaterialGroup2I3D = NULL, \r\n\tSubMaterialGroup2Caption = NULL, \r\n\tIsEndOfLifeArticle = CAST(ISNULL(a.EOL, 0) AS BIT),\r\n\tSalePrice1 = CONVERT(decimal(24, 8), ISNULL(a.VK_1, 0)), \r\n\tSalePrice2 = CONVERT(decimal(24, 8), ISNULL(a.VK_2, 0)),\r\n\tSalePrice3 = CONVERT(decimal(24, 8), ISNULL(a.VK_3, 0)),\r\n\tSalePrice4 = CONVERT(decimal(24, 8), ISNULL(a.VK_4, 0)),\r\n\tRecommendedSalePrice = CONVERT(decimal(24, 8), ISNULL(A.EVK, 0)),\r\n\tPurchasePrice = CONVERT(decimal(24, 8), ISNULL(a.EK, 0)),\r\n\tCurrencyFactorI3D = a.FremdwaehrungLandI3D,\r\n\tCurrencyFactor = CONVERT(decimal(24, 8), ISNULL(a.FremdwaehrungFaktor, 0)),\r\n\tPrecision = ISNULL(a.Nachkommastellen, 2),\r\n\tVatRate = CONVERT(decimal(24, 8), a.Mwst_Satz),\r\n\tVatI3D = a.MwstI3D,\r\n\tHasAdditionalArticles = CAST(ISNULL(AZ.HatZubehoer,0) AS BIT),\r\n    SerialNumbersAreMandatory = CAST(ISNULL(a.BarcodeScanen, 0) AS BIT),\r\n    IsTextEditable = CAST(ISNULL(a.TextAenderbar, 1) AS BIT),\r\n\tIsPartList = CAST(ISNULL(a.StkListe, 0) AS BIT),\r\n    DefaultArticleSearchQuantity = IIF(a.DefaultArticleSearchQuantity <= 0, 1, a.DefaultArticleSearchQuantity)\r\nFROM            \r\n\tARTIK A \r\nINNER JOIN WAREN W ON W.Warengruppe = A.Warengruppe \r\nLEFT OUTER JOIN UNTERWAREN UW ON UW.I3D = A.WEBKategorie \r\nLEFT OUTER JOIN Kreditor K ON K.I3D = A.KreditorI3D\r\nLEFT OUTER JOIN Hersteller H ON A.Hersteller = H.Hersteller\r\nINNER JOIN (\r\n\tSELECT \r\n\t\tMenge = Sum(cnt), \r\n\t\tAC.ArtikelI3D \r\n\tFROM\r\n\t\tcvw_ArticleCount AC \r\n\tINNER JOIN (SELECT\t(SELECT Wert FROM Stammdat WHERE i3D = 867)  AS RMA1, \r\n\t\t\t\t\t\t(SELECT Wert FROM Stammdat WHERE i3D = 997)  AS RMA2, \r\n\t\t\t\t\t\t(SELECT Wert FROM Stammdat WHERE i3D = 998)  AS RMA3,\r\n\t\t\t\t\t\t(SELECT Wert FROM Stammdat WHERE i3D = 1026) AS RMA4) AS LF ON LF.RMA1 <> AC.LagerI3D AND LF.RMA2 <> AC.LagerI3D AND LF.RMA3 <> AC.LagerI3D AND AC.LagerI3D <> LF.RMA4\r\n\tGROUP BY ArtikelI3D\r\n) M on M.ArtikelI3D = A.I3D\r\nLEFT OUTER JOIN (\r\n\tSELECT \r\n\t\tMenge = SUM(ap.Stk - ISNULL(ap.Liefermenge,0)),\r\n\t\tap.ArtikelI3D\r\n\tFROM \r\n\t\tAufPos ap \r\n\tINNER JOIN \r\n\t\tAufKopf ak ON ak.I3D = ap.AufKopfI3D \r\n\tWHERE \r\n\t\tak.Status = 1\r\n\tGROUP BY \r\n\t\tap.ArtikelI3D\r\n) MA on MA.ArtikelI3D = A.I3D\r\nLEFT OUTER JOIN (\r\n\tSELECT\r\n\t\tArtikelI3D = AZ.OwnerArtikelI3D,\r\n\t\tHatZubehoer = CASE WHEN COUNT(AZ.ArtikelI3D) > 0 THEN 1 ELSE 0 END\r\n\tFROM\r\n\t\tArtikelZubehoer AZ\r\n\tGROUP BY \r\n\t\tAZ.OwnerArtikelI3D\r\n) AS AZ ON AZ.ArtikelI3D = A.I3D\r\n\r\nUNION ALL\r\n\r\nSELECT        \r\n\tIsExternalArticle = CAST(1 AS BIT), \r\n\tExternalArticleKind = 0,\r\n\tExternalArticleId = HA.KreditorNr,\r\n\tDistributorI3D = H.I3D, \r\n\tDistributor = H.Hersteller,\r\n\tI3D = HA.I3D0, \r\n\tArticleCode = NULL, \r\n\tEANCode = HA.EANCODE, \r\n\tManufacturerCode = HA.Code, \r\n\tCaption = '', \r\n\tDescription = HA.Text, \r\n\tManufacturer = HA.Hersteller, \r\n\tQuantity = CONVERT(decimal(24, 8), HA.VerfuegbarkeitStk),\r\n\tQuantityAvailable = 0,\r\n\tMaterialGroupI3D = HW.I3D, \r\n\tMaterialGroupCaption = HW.WG, \r\n\tSubMaterialGroup1I3D = \r\n\t\tCASE WHEN ISNULL(HA.HerstellerWarenUwg1I3D, 0) <= 0 THEN \r\n\t\t\tNULL \r\n\t\tELSE \r\n\t\t\tHA.HerstellerWarenUwg1I3D \r\n\t\tEND,\r\n\tSubMaterialGroup1Caption = HW.UWG1, \r\n\tSubMaterialGroup2I3D = \r\n\t\tCASE WHEN ISNULL(HA.HerstellerWarenUwg2I3D, 0) <= 0 THEN \r\n\t\t\tNULL \r\n\t\tELSE \r\n\t\t\tHA.HerstellerWarenUwg2I3D \r\n\t\tEND, \r\n\tSubMaterialGroup2Caption = HW.UWG2, \r\n\tIsEndOfLifeArticle = CAST(0 AS BIT), \r\n\tSalePrice1 = CONVERT(decimal(24, 8), ISNULL(HA.VK, 0)), \r\n\tSalePrice2 = CONVERT(decimal(24, 8), ISNULL(HA.VK, 0)),\r\n\tSalePrice3 = CONVERT(decimal(24, 8), ISNULL(HA.VK, 0)),\r\n\tSalePrice4 = CONVERT(decimal(24, 8), ISNULL(HA.VK, 0)),\r\n\tRecommendedSalePrice = CONVERT(decimal(24, 8), ISNULL(HA.VK, 0)),\r\n\tPurchasePrice = CONVERT(decimal(24, 8), ISNULL(HA.HEK, 0)),\r\n\tCurrencyFactorI3D = NULL,\r\n\tCurrencyFactor = CONVERT(decimal(24, 8), 1),\r\n\tPrecision = 2,\r\n\tVatRate = CONVERT(decimal(24, 8), MS.Mwst),\r\n\tVatI3D = MS.I3D,\r\n\tHasAdditionalArticles = CAST(0 AS BIT),\r\n    SerialNumbersAreMandatory = CAST(0 AS BIT),\r\n    IsTextEditable = CAST(1 AS BIT),\r\n\tIsPartList = CAST(0 AS BIT),\r\n    DefaultArticleSearchQuantity = 1\r\nFROM HerstellerArtik HA \r\nLEFT OUTER JOIN HerstellerWaren HW ON HW.I3D = HA.HerstellerWarenWgI3D\r\nINNER JOIN Hersteller H ON HA.I3D = H.I3D\r\nJOIN (SELECT TOP 1 M.I3D, M.Mwst\r\nFROM MwstSatz M\r\nJoin Laenkenn L ON L.I3D = M.LandI3D\r\nWHERE M.MwstStandard = 1 AND L.Standard = 1) AS MS ON 1=1\r\n";

        /// <summary>
        /// Shares its application version, kind and collection with ScriptMethod11151.
        /// </summary>
        public override int ScriptNumber => 11152;

        public override Version ApplicationVersion => new Version(2, 0, 2110, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Lazily yields the two statements in order; a caller that stops after the first gets only
        /// the column change.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // Runs first so that ARTIK.DefaultArticleSearchQuantity exists when the ALTER VIEW
            // below is compiled; the view cannot bind to a missing column.
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "ARTIK", "DefaultArticleSearchQuantity", "decimal(19, 7)", false, "1");

            // The view's second branch, for HerstellerArtik rows, reports all five sale prices as
            // HA.VK and leaves QuantityAvailable at 0. It takes VatRate and VatI3D from one
            // MwstSatz row marked standard for the standard country, and ON 1=1 attaches that row
            // to every article, so with no such row the branch returns nothing. Both branches list
            // the same columns in the same order, because UNION ALL matches them by position.
            yield return Alter_cvw_ArticleSearch;
        }
    }
}
