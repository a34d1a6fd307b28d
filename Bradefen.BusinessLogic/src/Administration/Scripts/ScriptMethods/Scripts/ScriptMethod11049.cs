/*
 * Defines migration script 11049, whose only statement rewrites the cvw_AccountSearch view so that
 * customers from Kunden and suppliers from Kreditor share one set of account, address and contact
 * columns. The properties return fixed placement values, and GetSqlQueries lazily yields the one
 * ALTER VIEW text held in a field. AccountType 1 or 2 tells which table AccountI3D,
 * RootDirectoryI3D and the created and changed dates come from. Supplier rows take IsLocked from
 * Loeschung, IsDefaultAddress from KreditorDefault, IsAccountKind3 from Haendler and
 * OwnCustomerNumberSupplier from KredKdnr, and hold 0 or NULL in the customer-only adviser,
 * classification, sales and company-group columns.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	/// <summary>
	/// Redefines cvw_AccountSearch as customers (AccountType 1) UNION ALL suppliers (AccountType
	/// 2). ALTER VIEW needs the view to exist already and gives no existence check, so it also runs
	/// again on every execution.
	/// </summary>
	internal class ScriptMethod11049 : BaseScriptMethod
	{
		public override int ScriptNumber
		{
			get
			{
				return 11049;
			}
		}

		public override ScriptMethodKind MethodKind
		{
			get
			{
				return ScriptMethodKind.TableManipulation;
			}
		}

		/// <summary>
		/// Both scripts shown report SQLScriptCollection4 together with application version
		/// 2.0.2103.0.
		/// </summary>
		public override ScriptCollectionSource ScriptCollection
		{
			get
			{
				return ScriptCollectionSource.SQLScriptCollection4;
			}
		}

		public override System.Version ApplicationVersion
		{
			// A new System.Version is built on each read, but Version compares by value through
			// Equals and its operators, so this does not change the result of version comparisons.
			get { return new System.Version(2, 0, 2103, 0); }
		}

		/// <summary>
		/// Row counts follow the joins: each account joins every address (Anschrif by Kunde or
		/// Kreditor), and each address joins every contact (Personen). A customer with two
		/// addresses holding three contacts each gives six rows. An account with no address still
		/// gives one row, with NULL address fields, AddressContactI3D 0 and IsDefaultAddressContact
		/// 1. The RemoteConnections subquery is grouped per CustomerI3D, and the company-group
		/// OUTER APPLY takes TOP (1) by lowest I3D, so neither adds rows; KON joins back to Kunden
		/// to name that group.
		/// </summary>
		public override IEnumerable<string> GetSqlQueries()
		{
			// AccountOrderProcessingContractState picks one contract state per customer, ranked 2,
			// then 1, 5, 3, 4, then any other value. A customer with contracts in states 3 and 1
			// shows 1, one with no contracts shows NULL, and suppliers always show NULL.
			// ChangedDate is the latest of three values: the account, address and contact change
			// dates, each falling back to its creation date when NULL. MAX skips NULLs, so an
			// account with no address or contact gets its own date alone.
			yield return this._accountSearchUpdate;
		}

		/// <summary>
		/// Both halves of the UNION ALL must list the same number of columns in the same order. The
		/// supplier half fills the customer-only columns with NULL or 0. The types come from the
		/// first half, so a NULL placeholder takes the type of the customer column in the same
		/// position.
		/// </summary>
		private string _accountSearchUpdate = @"
ALTER VIEW [dbo].[cvw_AccountSearch]
AS
SELECT 
    K.I3D AS AccountI3D
    , 1 AS AccountType
    , 'Kunde' AS AccountTypeCaptions
    , NULL AS AccountNumber
    , K.I3D AS CustomerNumber
    , NULL AS SupplierNumber
    , KClassif.I3D AS ClassificationI3D
    , KClassif.Name AS ClassificationCaption
    , KVert.I3D AS SalesControllingI3D
    , KVert.Kurztext AS SalesControllingCaption
    , K.Freitext01 AS FreeText01
    , ISNULL(K.Status, 0) AS IsActive
    , ISNULL(K.Gesperrt,0) AS IsLocked
    , ISNULL(K.Kurzbezeichnung,'') AS AccountMatchcode
    , K.Name AS AccountName
    , ISNULL(K.Fon,'') AS AccountPhone
    , ISNULL(K.Fax,'') AS AccountFax
    , ISNULL(K.KdEMail,'') AS AccountEMail
    , ISNULL(K.KdWWW,'') AS AccountWebsite
    , PA1.I3D AS Adviser1I3D
    , dbo.cfn_CreateEmployeeFullName(PA1.Vorname, PA1.Name, PA1.KurzZeich) AS Adviser1FullName
    , PA1.EMail AS Adviser1EMail
    , PA2.I3D AS Adviser2I3D
    , dbo.cfn_CreateEmployeeFullName(PA2.Vorname, PA2.Name, PA2.KurzZeich) AS Adviser2FullName
    , PA2.EMail AS Adviser2EMail
    , PA3.I3D AS Adviser3I3D
    , dbo.cfn_CreateEmployeeFullName(PA3.Vorname, PA3.Name, PA3.KurzZeich) AS Adviser3FullName
    , PA3.EMail AS Adviser3EMail
    , PA4.I3D AS Adviser4I3D
    , dbo.cfn_CreateEmployeeFullName(PA4.Vorname, PA4.Name, PA4.KurzZeich) AS Adviser4FullName
    , PA4.EMail AS Adviser4EMail
    , PA5.I3D AS Adviser5I3D
    , dbo.cfn_CreateEmployeeFullName(PA5.Vorname, PA5.Name, PA5.KurzZeich) AS Adviser5FullName
    , PA5.EMail AS Adviser5EMail
    , PA6.I3D AS Adviser6I3D
    , dbo.cfn_CreateEmployeeFullName(PA6.Vorname, PA6.Name, PA6.KurzZeich) AS Adviser6FullName
    , PA6.EMail AS Adviser6EMail
    , ISNULL(K.Firmenkunde,0) AS IsAccountKind1
    , ISNULL(K.Endkunde,0) AS IsAccountKind2
    , ISNULL(K.Haendler,0) AS IsAccountKind3
    , ISNULL(K.Interessent,0) AS IsAccountKind4
    , ISNULL(K.KundenArt5, 0) AS IsAccountKind5
    , K.RootDirI3D AS RootDirectoryI3D
    , KO.I3D AS AccountOriginI3D
    , KO.Kurztext AS AccountOriginName
    , A.I3D AS AddressI3D
    , A.I3D AS AddressOldReferenceI3D
    , ISNULL(A.KundeDefault,0) AS IsDefaultAddress
    , A.Abteilung AS AddressDepartment
    , A.Strasse AS AddressStreet
    , A.Plz AS AddressZip
    , A.Ort AS AddressCity
    , A.PostfachAktiv AS IsAddressPostboxActive
    , A.Postfach AS AddressPostbox
	, ISNULL(A.DruckAbteilung, 0) AS PrintDepartment
	, ISNULL(A.DruckAbteilungAnsprech, 0) AS PrintDepartmentAddressContact
	, ISNULL(A.DruckAnsprech, 0) AS PrintAddressContact
	, ISNULL(A.DruckArt, 0) AS PrintName
    , AL.I3D AS AddressCountryI3D
    , AL.Land AS AddressCountryName
    , ISNULL(P.I3D, 0) AS AddressContactI3D
    , ISNULL(P.I3D, 0) AS AddressContactOldReferenceI3D
    , CASE WHEN P.I3D IS NULL THEN 1 ELSE ISNULL(P.Standard,0) END AS IsDefaultAddressContact
    , PA.I3D AS AddressContactTitleI3D
    , PA.Anrede AS AddressContactTitle
    , P.AnsprechVorname AS AddressContactFirstname
    , P.Ansprech AS AddressContactLastname
	  , PA.Briefanrede AS AddressContactLetterSalutation
    , P.AbteilungText AS AddressContactDepartment
    , P.Email1 AS AddressContactEMail1
	  , P.Mailing1 AS AddressContactMailing1
    , P.Email2 AS AddressContactEMail2
	  , P.Mailing2 AS AddressContactMailing2
    , P.Tel1 AS AddressContactPhone1
    , P.Tel2 AS AddressContactPhone2
    , P.Tel3 AS AddressContactPhone3
    , P.Tel4 AS AddressContactPhone4
    , P.Tel5 AS AddressContactPhone5
    , P.Fax1 AS AddressContactFax1
    , P.Fax2 AS AddressContactFax2
    , CASE WHEN RC.CustomerI3D IS NOT NULL THEN 1 ELSE 0 END AS HasRemoteConnections
    , SArea.I3D AS SalesAreaI3D
    , SArea.Kurztext AS SalesAreaCaption
    , CAST(0 AS BIT) AS AddressGeoInfoUpdateFailed
    , CAST(NULL AS FLOAT) AS AddressGeoInfoLongitude
    , CAST(NULL AS FLOAT) AddressGeoInfoLatitude
    , KTK.KonzernI3D AS CompanyGroupI3D
    , KON.Name AS CompanyGroupName
    , K.BuchhaltNr AS BookKeepingNumber
	  , (SELECT TOP 1 C.State FROM dbo.AccountOrderProcessingContracts C WHERE C.CustomerI3D = K.I3D ORDER BY CASE WHEN C.State = 2 THEN 1 WHEN C.State = 1 THEN 2 WHEN C.State = 5 THEN 3 WHEN C.State = 3 THEN 4 WHEN C.State = 4 THEN 5 ELSE 6 END) AS AccountOrderProcessingContractState
	  , ISNULL(A.Status, 0) AS AddressIsActive
	  , ISNULL(P.Status, 0) AS AddressContactIsActive
	  , K.AnlaDatum AS CustomerCreatedDate
	  , K.Aenderung AS CustomerChangedDate	
    , (SELECT MAX(val) FROM (VALUES(ISNULL(K.Aenderung, K.AnlaDatum)), (ISNULL(A.GeaendertDatum, A.AnlaDatum)), (ISNULL(P.GeaendertDatum, P.AnlaDatum))) AS VALUE(val)) AS ChangedDate 
	  , NULL AS OwnCustomerNumberSupplier
FROM dbo.Kunden K
LEFT OUTER JOIN dbo.Personal PA1 ON PA1.I3D = K.InnendienstID
LEFT OUTER JOIN dbo.Personal PA2 ON PA2.I3D = K.AussendienstID
LEFT OUTER JOIN dbo.Personal PA3 ON PA3.I3D = K.TechnikerID
LEFT OUTER JOIN dbo.Personal PA4 ON PA4.I3D = K.Techniker2ID
LEFT OUTER JOIN dbo.Personal PA5 ON PA5.I3D = K.Betreuer5I3D
LEFT OUTER JOIN dbo.Personal PA6 ON PA6.I3D = K.Betreuer6I3D
LEFT OUTER JOIN dbo.KundenHerkunft KO ON KO.I3D = K.KundenHerkunftI3D
LEFT OUTER JOIN dbo.Anschrif A ON (A.Kunde = K.I3D)
LEFT OUTER JOIN dbo.Laenkenn AL ON AL.I3D = A.Land
LEFT OUTER JOIN dbo.Personen P ON (P.AnschriftID = A.I3D)
LEFT OUTER JOIN dbo.Anrede PA ON PA.I3D = P.AnredeI3D
LEFT OUTER JOIN (SELECT CustomerI3D, COUNT(*) AS RemoteCount FROM dbo.RemoteConnections GROUP BY CustomerI3D) RC ON RC.CustomerI3D = K.I3D
LEFT OUTER JOIN dbo.Vertriebsgebiete SArea ON SArea.I3D = K.VertriebsgebietI3D
LEFT OUTER JOIN dbo.KundenKlassifizierung KClassif ON KClassif.I3D = K.KlassifizierungI3D
LEFT OUTER JOIN dbo.Vertriebssteuerung KVert ON Kvert.I3D = K.VertriebssteuerungI3D
OUTER APPLY (SELECT TOP (1) * FROM KundeToKonzern WHERE KundeToKonzern.KundenI3D = K.I3D Order By I3D) KTK
LEFT OUTER JOIN dbo.Kunden KON ON Kon.I3D = KTK.KonzernI3D

UNION ALL

SELECT 
    S.I3D AS AccountI3D
    , 2 AS AccountType
    , 'Lieferant' AS AccountTypeCaptions
    , NULL AS AccountNumber
    , NULL AS CustomerNumber
    , S.I3D AS SupplierNumber
    , NULL AS ClassificationI3D
    , NULL AS ClassificationCaption
    , NULL AS SalesControllingI3D
    , NULL AS SalesControllingCaption
    , NULL AS FreeText01
    , ISNULL(S.Status, 0) AS IsActive
    , ISNULL(S.Loeschung,0) AS IsLocked
    , ISNULL(S.Kurzbezeichnung,'') AS AccountMatchcode
    , S.Name AS AccountName
    , ISNULL(S.Fon,'') AS AccountPhone
    , ISNULL(S.Fax,'') AS AccountFax
    , ISNULL(S.EMail,'') AS AccountEMail
    , ISNULL(S.WWW,'') AS AccountWebsite
    , NULL AS Adviser1I3D
    , NULL AS Adviser1FullName
    , NULL AS Adviser1EMail
    , NULL AS Adviser2I3D
    , NULL AS Adviser2FullName
    , NULL AS Adviser2EMail
    , NULL AS Adviser3I3D
    , NULL AS Adviser3FullName
    , NULL AS Adviser3EMail
    , NULL AS Adviser4I3D
    , NULL AS Adviser4FullName
    , NULL AS Adviser4EMail
    , NULL AS Adviser5I3D
    , NULL AS Adviser5FullName
    , NULL AS Adviser5EMail
    , NULL AS Adviser6I3D
    , NULL AS Adviser6FullName
    , NULL AS Adviser6EMail
    , 0 AS IsAccountKind1
    , 0 AS IsAccountKind2
    , ISNULL(S.Haendler,0) AS IsAccountKind3
    , 0 AS IsAccountKind4
    , 0 AS IsAccountKind5
    , S.RootDirI3D AS RootDirectoryI3D
    , NULL AS AccountOriginI3D
    , NULL AS AccountOriginName
    , A.I3D AS AddressI3D
    , A.I3D AS AddressOldReferenceI3D
    , ISNULL(A.KreditorDefault,0) AS IsDefaultAddress
    , A.Abteilung AS AddressDepartment
    , A.Strasse AS AddressStreet
    , A.Plz AS AddressZip
    , A.Ort AS AddressCity
    , A.PostfachAktiv AS IsAddressPostboxActive
    , A.Postfach AS AddressPostbox
	, ISNULL(A.DruckAbteilung, 0) AS PrintDepartment
	, ISNULL(A.DruckAbteilungAnsprech, 0) AS PrintDepartmentAddressContact
	, ISNULL(A.DruckAnsprech, 0) AS PrintAddressContact
	, ISNULL(A.DruckArt, 0) AS PrintName
    , AL.I3D AS AddressCountryI3D
    , AL.Land AS AddressCountryName
    , ISNULL(P.I3D, 0) AS AddressContactI3D
    , ISNULL(P.I3D, 0) AS AddressContactOldReferenceI3D
    , CASE WHEN P.I3D IS NULL THEN 1 ELSE ISNULL(P.Standard,0) END AS IsDefaultAddressContact
    , PA.I3D AS AddressContactTitleI3D
    , PA.Anrede AS AddressContactTitle
    , P.AnsprechVorname AS AddressContactFirstname
    , P.Ansprech AS AddressContactLastname
	  , PA.Briefanrede AS AddressContactLetterSalutation
    , P.AbteilungText AS AddressContactDepartment
    , P.Email1 AS AddressContactEMail1
	  , P.Mailing1 AS AddressContactMailing1
    , P.Email2 AS AddressContactEMail2
  	, P.Mailing2 AS AddressContactMailing2
    , P.Tel1 AS AddressContactPhone1
    , P.Tel2 AS AddressContactPhone2
    , P.Tel3 AS AddressContactPhone3
    , P.Tel4 AS AddressContactPhone4
    , P.Tel5 AS AddressContactPhone5
    , P.Fax1 AS AddressContactFax1
    , P.Fax2 AS AddressContactFax2
    , 0 AS HasRemoteConnections
    , NULL AS SalesAreaI3D
    , NULL AS SalesAreaCaption
    , CAST(0 AS BIT) AS AddressGeoInfoUpdateFailed
    , CAST(NULL AS FLOAT) AS AddressGeoInfoLongitude
    , CAST(NULL AS FLOAT) AddressGeoInfoLatitude
    , NULL AS CompanyGroupI3D
    , NULL AS CompanyGroupName
    , NULL AS BookKeepingNumber
	  , NULL AS AccountOrderProcessingContractState
	  , ISNULL(A.Status, 0) AS AddressIsActive
	  , ISNULL(P.Status, 0) AS AddressContactIsActive
	  , S.AnlaDatum AS CustomerCreatedDate
	  , S.Aenderung AS CustomerChangedDate
    , (SELECT MAX(val) FROM (VALUES(ISNULL(S.Aenderung, S.AnlaDatum)), (ISNULL(A.GeaendertDatum, A.AnlaDatum)), (ISNULL(P.GeaendertDatum, P.AnlaDatum))) AS VALUE(val)) AS ChangedDate 
	  , S.KredKdnr AS OwnCustomerNumberSupplier
FROM dbo.Kreditor S
LEFT OUTER JOIN dbo.Anschrif A ON (A.Kreditor = S.I3D)
LEFT OUTER JOIN dbo.Laenkenn AL ON AL.I3D = A.Land
LEFT OUTER JOIN dbo.Personen P ON (P.AnschriftID = A.I3D)
LEFT OUTER JOIN dbo.Anrede PA ON PA.I3D = P.AnredeI3D
LEFT OUTER JOIN (SELECT CustomerI3D, COUNT(*) AS RemoteCount FROM dbo.RemoteConnections GROUP BY CustomerI3D) RC ON RC.CustomerI3D = S.I3D
        ";
	}
}
