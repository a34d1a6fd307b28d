/*
 * Supplies one SQL statement that redefines the view cvw_ArticleSearch, which merges own stock
 * articles and external manufacturer articles into a single column layout. GetSqlQueries yields
 * that statement, and the property overrides give the base class its script number, application
 * version, kind and collection.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	/// <summary>
	/// Holds no state: the statement lives in a constant and each override returns a fixed value.
	/// </summary>
	class ScriptMethod11256 : BaseScriptMethod
	{
		/// <summary>
		/// Because of UNION ALL, both branches must list the same columns in the same order with
		/// compatible types. An own article appears only if it has a row in the stock subquery M,
		/// which sums cvw_ArticleCount while leaving out the four storage IDs read from Stammdat.
		/// QuantityAvailable subtracts the undelivered quantities of status 1 orders, so stock 10
		/// against an order line of 4 with 1 delivered gives 7. External rows take their VAT from
		/// the TOP 1 standard rate of the standard country through the ON 1=1 join, so no external
		/// rows appear if no such rate exists.
		/// </summary>
		const string Alter_cvw_ArticleSearch = @"
ALTER VIEW [dbo].[cvw_ArticleSearch] AS
SELECT
	IsExternalArticle = CAST(0 AS BIT), 
	ExternalArticleKind = NULL,
	ExternalArticleId = NULL,
    ExternalArticlePublicId = NULL,
	DistributorI3D = 1, 
	Distributor = 'Eigene',
	I3D = a.I3D, 
	ArticleCode = a.Artikelcode, 
	EANCode = a.EANCode, 
	ManufacturerCode = a.Hersteller, 
	Caption = a.Kurzbegriff, 
	Description = a.Artikelbeschreibung, 
	Manufacturer = K.Name, 
	Quantity = CONVERT(decimal(24, 8), M.Menge),
	QuantityAvailable = CONVERT(decimal(24, 8), M.Menge - ISNULL(MA.Menge, 0)),
	MaterialGroupI3D = w.I3D, 
	MaterialGroupCaption = w.Bezeichnung, 
	SubMaterialGroup1I3D = uw.I3D, 
	SubMaterialGroup1Caption = uw.Text, 
	SubMaterialGroup2I3D = NULL, 
	SubMaterialGroup2Caption = NULL, 
	IsEndOfLifeArticle = CAST(ISNULL(a.EOL, 0) AS BIT),
	SalePrice1 = CONVERT(decimal(24, 8), ISNULL(a.VK_1, 0)), 
	SalePrice2 = CONVERT(decimal(24, 8), ISNULL(a.VK_2, 0)),
	SalePrice3 = CONVERT(decimal(24, 8), ISNULL(a.VK_3, 0)),
	SalePrice4 = CONVERT(decimal(24, 8), ISNULL(a.VK_4, 0)),
	RecommendedSalePrice = CONVERT(decimal(24, 8), ISNULL(A.EVK, 0)),
	PurchasePrice = CONVERT(decimal(24, 8), ISNULL(a.EK, 0)),
	CurrencyFactorI3D = a.FremdwaehrungLandI3D,
	CurrencyFactor = CONVERT(decimal(24, 8), ISNULL(a.FremdwaehrungFaktor, 0)),
	Precision = ISNULL(a.Nachkommastellen, 2),
	VatRate = CONVERT(decimal(24, 8), a.Mwst_Satz),
	VatI3D = a.MwstI3D,
	HasAdditionalArticles = CAST(ISNULL(AZ.HatZubehoer,0) AS BIT),
    SerialNumbersAreMandatory = CAST(ISNULL(a.BarcodeScanen, 0) AS BIT),
    IsTextEditable = CAST(ISNULL(a.TextAenderbar, 1) AS BIT),
	IsPartList = CAST(ISNULL(a.StkListe, 0) AS BIT),
    DefaultArticleSearchQuantity = IIF(a.DefaultArticleSearchQuantity <= 0, 1, a.DefaultArticleSearchQuantity)
FROM            
	ARTIK A 
INNER JOIN WAREN W ON W.Warengruppe = A.Warengruppe 
LEFT OUTER JOIN UNTERWAREN UW ON UW.I3D = A.WEBKategorie 
LEFT OUTER JOIN Kreditor K ON K.I3D = A.KreditorI3D
LEFT OUTER JOIN Hersteller H ON A.Hersteller = H.Hersteller
INNER JOIN (
	SELECT 
		Menge = Sum(cnt), 
		AC.ArtikelI3D 
	FROM
		cvw_ArticleCount AC 
	INNER JOIN (SELECT	(SELECT Wert FROM Stammdat WHERE i3D = 867)  AS RMA1, 
						(SELECT Wert FROM Stammdat WHERE i3D = 997)  AS RMA2, 
						(SELECT Wert FROM Stammdat WHERE i3D = 998)  AS RMA3,
						(SELECT Wert FROM Stammdat WHERE i3D = 1026) AS RMA4) AS LF ON LF.RMA1 <> AC.LagerI3D AND LF.RMA2 <> AC.LagerI3D AND LF.RMA3 <> AC.LagerI3D AND AC.LagerI3D <> LF.RMA4
	GROUP BY ArtikelI3D
) M on M.ArtikelI3D = A.I3D
LEFT OUTER JOIN (
	SELECT 
		Menge = SUM(ap.Stk - ISNULL(ap.Liefermenge,0)),
		ap.ArtikelI3D
	FROM 
		AufPos ap 
	INNER JOIN 
		AufKopf ak ON ak.I3D = ap.AufKopfI3D 
	WHERE 
		ak.Status = 1
	GROUP BY 
		ap.ArtikelI3D
) MA on MA.ArtikelI3D = A.I3D
LEFT OUTER JOIN (
	SELECT
		ArtikelI3D = AZ.OwnerArtikelI3D,
		HatZubehoer = CASE WHEN COUNT(AZ.ArtikelI3D) > 0 THEN 1 ELSE 0 END
	FROM
		ArtikelZubehoer AZ
	GROUP BY 
		AZ.OwnerArtikelI3D
) AS AZ ON AZ.ArtikelI3D = A.I3D

UNION ALL

SELECT        
	IsExternalArticle = CAST(1 AS BIT), 
	ExternalArticleKind = 0,
	ExternalArticleId = HA.KreditorNr,
    ExternalArticlePublicId = HA.KreditorNr,
	DistributorI3D = H.I3D, 
	Distributor = H.Hersteller,
	I3D = HA.I3D0, 
	ArticleCode = NULL, 
	EANCode = HA.EANCODE, 
	ManufacturerCode = HA.Code, 
	Caption = '', 
	Description = HA.Text, 
	Manufacturer = HA.Hersteller, 
	Quantity = CONVERT(decimal(24, 8), HA.VerfuegbarkeitStk),
	QuantityAvailable = 0,
	MaterialGroupI3D = HW.I3D, 
	MaterialGroupCaption = HW.WG, 
	SubMaterialGroup1I3D = 
		CASE WHEN ISNULL(HA.HerstellerWarenUwg1I3D, 0) <= 0 THEN 
			NULL 
		ELSE 
			HA.HerstellerWarenUwg1I3D 
		END,
	SubMaterialGroup1Caption = HW.UWG1, 
	SubMaterialGroup2I3D = 
		CASE WHEN ISNULL(HA.HerstellerWarenUwg2I3D, 0) <= 0 THEN 
			NULL 
		ELSE 
			HA.HerstellerWarenUwg2I3D 
		END, 
	SubMaterialGroup2Caption = HW.UWG2, 
	IsEndOfLifeArticle = CAST(0 AS BIT), 
	SalePrice1 = CONVERT(decimal(24, 8), ISNULL(HA.VK, 0)), 
	SalePrice2 = CONVERT(decimal(24, 8), ISNULL(HA.VK, 0)),
	SalePrice3 = CONVERT(decimal(24, 8), ISNULL(HA.VK, 0)),
	SalePrice4 = CONVERT(decimal(24, 8), ISNULL(HA.VK, 0)),
	RecommendedSalePrice = CONVERT(decimal(24, 8), ISNULL(HA.VK, 0)),
	PurchasePrice = CONVERT(decimal(24, 8), ISNULL(HA.HEK, 0)),
	CurrencyFactorI3D = NULL,
	CurrencyFactor = CONVERT(decimal(24, 8), 1),
	Precision = 2,
	VatRate = CONVERT(decimal(24, 8), MS.Mwst),
	VatI3D = MS.I3D,
	HasAdditionalArticles = CAST(0 AS BIT),
    SerialNumbersAreMandatory = CAST(0 AS BIT),
    IsTextEditable = CAST(1 AS BIT),
	IsPartList = CAST(0 AS BIT),
    DefaultArticleSearchQuantity = 1
FROM HerstellerArtik HA 
LEFT OUTER JOIN HerstellerWaren HW ON HW.I3D = HA.HerstellerWarenWgI3D
INNER JOIN Hersteller H ON HA.I3D = H.I3D
JOIN (SELECT TOP 1 M.I3D, M.Mwst
FROM MwstSatz M
Join Laenkenn L ON L.I3D = M.LandI3D
WHERE M.MwstStandard = 1 AND L.Standard = 1) AS MS ON 1=1";

		/// <summary>
		/// Fixed identifier returned through the base class contract; it matches the number in the
		/// class name.
		/// </summary>
		public override int ScriptNumber => 11256;

		/// <summary>
		/// A new Version 2.0.2204.0 object is built on each read of this property.
		/// </summary>
		public override System.Version ApplicationVersion => new System.Version(2, 0, 2204, 0);

		/// <summary>
		/// Marks the script as table manipulation, although its only statement alters a view.
		/// </summary>
		public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

		/// <summary>
		/// Assigns the script to the fourth SQL script collection.
		/// </summary>
		public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

		/// <summary>
		/// As an iterator, this method produces the statement lazily, only when the caller
		/// enumerates the sequence, and the sequence holds exactly one item.
		/// </summary>
		public override IEnumerable<string> GetSqlQueries()
		{
			// The whole ALTER VIEW is sent as one string because SQL Server requires ALTER VIEW to
			// be the only statement in its batch.
			yield return Alter_cvw_ArticleSearch;
		}
	}
}
