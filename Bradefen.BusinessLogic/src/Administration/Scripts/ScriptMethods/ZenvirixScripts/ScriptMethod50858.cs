/*
 * Defines one database upgrade step that hands its caller an ordered series of SQL Server
 * statements, together with the application version the step belongs to. GetSqlQueries is an
 * iterator: each statement is produced only when the caller asks for the next one, in the fixed
 * order of the yield lines. The view definitions and fixed drop statements are constant strings on
 * the class. The column drops are built on request by ScriptHelpers. The order is the contract:
 * the two ALTER VIEW statements come first, then the constraint removal, then the AccountAddresses
 * column drops, and last the Personal column drop.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    /// <summary>
    /// Upgrade step that redefines both account search views and then removes the geolocation
    /// columns from AccountAddresses and the IsActive column from Personal. Every statement checks
    /// for existence first, so running it again on an already upgraded database finds nothing to
    /// drop.
    /// </summary>
    internal class ScriptMethod50858 : BaseScriptMethod
    {
        /// <summary>
        /// SQL Server refuses to drop a column while a default constraint is bound to it, and the
        /// constraint name is generated per database, so it is looked up in sys.default_constraints
        /// and dropped through dynamic SQL. If no constraint is found, the variable stays NULL and
        /// nothing runs.
        /// </summary>
        private const string DropDefaultConstraintOnGeoInfoUpdateFailed =
            @"DECLARE @constraintName nvarchar(128)
SELECT @constraintName = d.name
FROM sys.default_constraints d
JOIN sys.columns c ON d.parent_object_id = c.object_id AND d.parent_column_id = c.column_id
WHERE d.parent_object_id = OBJECT_ID('dbo.AccountAddresses')
AND c.name = 'GeoInfoUpdateFailed'

IF @constraintName IS NOT NULL
    EXEC('ALTER TABLE dbo.AccountAddresses DROP CONSTRAINT ' + @constraintName)";

        /// <summary>
        /// COL_LENGTH returns NULL when the column does not exist, so this statement does nothing
        /// on a database that no longer has Personal.IsActive.
        /// </summary>
        private const string DropPersonalIsActive =
            @"IF COL_LENGTH('dbo.Personal', 'IsActive') IS NOT NULL
    ALTER TABLE dbo.Personal DROP COLUMN IsActive;";

        /// <summary>
        /// Both branches of the UNION ALL must produce the same number of columns in the same
        /// order, because columns are matched by position and the first branch supplies the names.
        /// Both branches list AddressContactLetterSalutation after the contact last name.
        /// The last supplier columns also
        /// keep the source names EgisLieferant and ITScopeLieferant. Keep the column count equal
        /// when adding or removing a column, and check positions when reordering. AccountType 1
        /// marks customer rows and 2 marks supplier rows.
        /// </summary>
        private const string Alter_AccountSearch =
            @"ALTER VIEW [dbo].[cvw_AccountSearch]
AS
SELECT
    K.I3D AS AccountI3D
    , 1 AS AccountType
    , 'Kunde' AS AccountTypeCaptions
    , NULL AS AccountNumber
    , K.I3D AS CustomerNumber
    , NULL AS SupplierNumber
    , NULL AS ClassificationI3D
    , NULL AS ClassificationCaption
    , NULL AS SalesControllingI3D
    , NULL AS SalesControllingCaption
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
    , NULL AS AccountOriginI3D
    , NULL AS AccountOriginName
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
    , NULL AS SalesAreaI3D
    , NULL AS SalesAreaCaption
    , KTK.KonzernI3D AS CompanyGroupI3D
    , KON.Name AS CompanyGroupName
    , K.BuchhaltNr AS BookKeepingNumber
	, NULL AS AccountOrderProcessingContractState
	, ISNULL(A.Status, 0) AS AddressIsActive
	, ISNULL(P.Status, 0) AS AddressContactIsActive
	, K.AnlaDatum AS CustomerCreatedDate
	, K.Aenderung AS CustomerChangedDate
    , (SELECT MAX(val) FROM (VALUES(ISNULL(K.Aenderung, K.AnlaDatum)), (ISNULL(A.GeaendertDatum, A.AnlaDatum)), (ISNULL(P.GeaendertDatum, P.AnlaDatum))) AS VALUE(val)) AS ChangedDate
	, NULL AS OwnCustomerNumberSupplier
	, NULL As EgisSupplierNumber
	, NULL AS ItScopeSupplierNumber
	, NULL AS DefaultTicket

FROM dbo.Kunden K
LEFT OUTER JOIN dbo.Personal PA1 ON PA1.I3D = K.InnendienstID
LEFT OUTER JOIN dbo.Personal PA2 ON PA2.I3D = K.AussendienstID
LEFT OUTER JOIN dbo.Personal PA3 ON PA3.I3D = K.TechnikerID
LEFT OUTER JOIN dbo.Personal PA4 ON PA4.I3D = K.Techniker2ID
LEFT OUTER JOIN dbo.Personal PA5 ON PA5.I3D = K.Betreuer5I3D
LEFT OUTER JOIN dbo.Personal PA6 ON PA6.I3D = K.Betreuer6I3D
LEFT OUTER JOIN dbo.Anschrif A ON (A.Kunde = K.I3D)
LEFT OUTER JOIN dbo.Laenkenn AL ON AL.I3D = A.Land
LEFT OUTER JOIN dbo.Personen P ON (P.AnschriftID = A.I3D)
LEFT OUTER JOIN dbo.Anrede PA ON PA.I3D = P.AnredeI3D
LEFT OUTER JOIN (SELECT CustomerI3D, COUNT(*) AS RemoteCount FROM dbo.RemoteConnections GROUP BY CustomerI3D) RC ON RC.CustomerI3D = K.I3D
OUTER APPLY (SELECT TOP (1) * FROM KundeToKonzern WHERE KundenI3D = K.I3D Order By I3D) KTK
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
	, S.EgisLieferant
	, S.ITScopeLieferant
	, NULL AS DefaultTicket
FROM dbo.Kreditor S
LEFT OUTER JOIN dbo.Anschrif A ON (A.Kreditor = S.I3D)
LEFT OUTER JOIN dbo.Laenkenn AL ON AL.I3D = A.Land
LEFT OUTER JOIN dbo.Personen P ON (P.AnschriftID = A.I3D)
LEFT OUTER JOIN dbo.Anrede PA ON PA.I3D = P.AnredeI3D
LEFT OUTER JOIN (SELECT CustomerI3D, COUNT(*) AS RemoteCount FROM dbo.RemoteConnections GROUP BY CustomerI3D) RC ON RC.CustomerI3D = S.I3D";
        /// <summary>
        /// RowNumber falls back to a random value between 0 and 999999998 when the account has no
        /// contact row. It is different on every query, can repeat across rows, and cannot be used
        /// as a stable key. Accounts with several addresses or contacts produce one row per address
        /// and contact pair. The joins to CUS and SUP are grouped by AccountI3D and the type
        /// number, so an account linked to two customer or supplier numbers appears once for each
        /// number.
        /// </summary>
        private const string Alter_AccountSearchAcc =
            @"ALTER VIEW [dbo].[cvw_AccountSearchAcc]
AS
SELECT
       IIF(P.I3D IS NULL, ABS(CHECKSUM(NewId())) % 999999999, P.I3D) AS RowNumber
       ,K.I3D AS AccountI3D
       , IIF(CUS.CustomerNumber IS NOT NULL, 1, IIF(SUP.SupplierNumber IS NOT NULL, 2, NULL)) AS AccountType -- obsolete
       , (SELECT
             STUFF((SELECT
                    '; ' + ACT.Name
             FROM dbo.AccountTypeToAccounts ATA
             INNER JOIN dbo.AccountTypes ACT ON ACT.I3D = ATA.AccountTypeI3D
             WHERE ACT.IsActive = 1
             AND ATA.AccountI3D = K.I3D
             FOR XML PATH('')),1,2, '')) AS AccountTypeCaptions
       , K.Number AS AccountNumber
       , CUS.CustomerNumber AS CustomerNumber
       , SUP.SupplierNumber AS SupplierNumber
       , NULL AS ClassificationI3D
       , NULL AS ClassificationCaption
       , NULL AS SalesControllingI3D
       , NULL AS SalesControllingCaption
       , K.FreeText01
       , K.IsActive
       , K.IsLocked
       , ISNULL(K.Matchcode,'') AS AccountMatchcode
       , K.Name AS AccountName
       , ISNULL(K.Phone,'') AS AccountPhone
       , ISNULL(K.Fax,'') AS AccountFax
       , ISNULL(K.Email,'') AS AccountEMail
       , ISNULL(K.WebSite,'') AS AccountWebsite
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
       , CONVERT(BIT,0) AS IsAccountKind1 -- obsolete
       , CONVERT(BIT,0) AS IsAccountKind2 -- obsolete
       , CONVERT(BIT,0) AS IsAccountKind3 -- obsolete
       , CONVERT(BIT,0) AS IsAccountKind4 -- obsolete
       , CONVERT(BIT,0) AS IsAccountKind5 -- obsolete
       , NULL AS RootDirectoryI3D -- TODO
       , NULL AS AccountOriginI3D
       , NULL AS AccountOriginName
       , A.I3D AS AddressI3D
       , A.OldReferenceI3D AS AddressOldReferenceI3D
       , A.IsDefault AS IsDefaultAddress
       , A.Department AS AddressDepartment
       , A.Street AS AddressStreet
       , A.Zip AS AddressZip
       , A.City AS AddressCity
       , A.IsPostOfficeBoxActive AS IsAddressPostboxActive
       , A.PostOfficeBox AS AddressPostbox
	   , A.PrintName
	   , A.PrintDepartmentAddressContact
	   , A.PrintDepartment
	   , A.PrintAddressContact
       , AL.I3D AS AddressCountryI3D
       , AL.Land AS AddressCountryName
       , ISNULL(P.I3D, 0) AS AddressContactI3D
       , ISNULL(P.OldReferenceI3D, 0) AS AddressContactOldReferenceI3D
       , CONVERT(BIT,CASE WHEN P.I3D IS NULL THEN 1 ELSE P.IsDefault END) AS IsDefaultAddressContact
       , PA.I3D AS AddressContactTitleI3D
       , PA.Anrede AS AddressContactTitle
       , PA.Briefanrede AS AddressContactLetterSalutation
       , P.Firstname AS AddressContactFirstname
       , P.Lastname AS AddressContactLastname
       , P.DepartmentText AS AddressContactDepartment
       , P.Email1 AS AddressContactEMail1
	   , P.IsMailingAtEmail1Active AS AddressContactMailing1
       , P.Email2 AS AddressContactEMail2
	   , P.IsMailingAtEmail2Active AS AddressContactMailing2
       , P.Phone1 AS AddressContactPhone1
       , P.Phone2 AS AddressContactPhone2
       , P.Phone3 AS AddressContactPhone3
       , P.Phone4 AS AddressContactPhone4
       , P.Phone5 AS AddressContactPhone5
       , P.Fax1 AS AddressContactFax1
       , P.Fax2 AS AddressContactFax2
       , CONVERT(BIT,CASE WHEN RC.AccountI3D IS NOT NULL THEN 1 ELSE 0 END) AS HasRemoteConnections
       , K.SalesAreaI3D
       , NULL AS SalesAreaCaption
       , K.CompanyGroupI3D
       , ACgroup.Name AS CompanyGroupName
       , AC.BookKeepingNumber
       , NULL AS AccountOrderProcessingContractState
       , A.IsActive AS AddressIsActive
       , P.IsActive AS AddressContactIsActive
	   , K.CreatedDate AS CustomerCreatedDate
	   , K.ChangedDate AS CustomerChangedDate
       , (SELECT MAX(val) FROM (VALUES(ISNULL(K.ChangedDate, K.CreatedDate)), (ISNULL(A.ChangedDate, A.CreatedDate)), (ISNULL(P.ChangedDate, P.CreatedDate))) AS VALUE(val)) AS ChangedDate
	   , SUP.OwnCustomerNumber AS OwnCustomerNumberSupplier
	   , SUP.ItScopeSupplierNumber
	   , SUP.EgisSupplierNumber
	   , P.DefaultTicket
FROM dbo.Accounts K
LEFT OUTER JOIN dbo.Personal PA1 ON PA1.I3D = K.Adviser1I3D
LEFT OUTER JOIN dbo.Personal PA2 ON PA2.I3D = K.Adviser2I3D
LEFT OUTER JOIN dbo.Personal PA3 ON PA3.I3D = K.Adviser3I3D
LEFT OUTER JOIN dbo.Personal PA4 ON PA4.I3D = K.Adviser4I3D
LEFT OUTER JOIN dbo.Personal PA5 ON PA5.I3D = K.Adviser5I3D
LEFT OUTER JOIN dbo.Personal PA6 ON PA6.I3D = K.Adviser6I3D
LEFT OUTER JOIN dbo.AccountAddresses A ON (A.AccountI3D = K.I3D)
LEFT OUTER JOIN dbo.Laenkenn AL ON AL.I3D = A.CountryI3D
LEFT OUTER JOIN dbo.AccountAddressContacts P ON (P.AccountAddressI3D = A.I3D)
LEFT OUTER JOIN dbo.Anrede PA ON PA.I3D = P.SalutationI3D
LEFT OUTER JOIN dbo.Accounts ACgroup ON ACgroup.I3D = K.CompanyGroupI3D
LEFT OUTER JOIN
(
       SELECT ATA.AccountI3D, COUNT(*) AS RemoteCount
       FROM dbo.RemoteConnections RC
       INNER JOIN dbo.AccountCustomers AC ON AC.Number = RC.CustomerI3D
       INNER JOIN dbo.AccountTypeToAccounts ATA ON ATA.AccountCustomerI3D = AC.I3D
       GROUP BY ATA.AccountI3D
) RC ON RC.AccountI3D = K.I3D
LEFT OUTER JOIN
(
       SELECT ATA.AccountI3D, AC.Number AS CustomerNumber, AC.ClassificationI3D, AC.SalesControllingI3D, COUNT(*) AS RemoteCount
       FROM dbo.AccountCustomers AC
       INNER JOIN dbo.AccountTypeToAccounts ATA ON ATA.AccountCustomerI3D = AC.I3D
       GROUP BY ATA.AccountI3D, AC.Number, AC.ClassificationI3D, AC.SalesControllingI3D
) CUS ON CUS.AccountI3D = K.I3D
LEFT OUTER JOIN
(
       SELECT ATA.AccountI3D, AC.Number AS SupplierNumber, AC.OwnCustomerNumber
			, AC.ItScopeSupplierNumber ,AC.EgisSupplierNumber
       FROM dbo.AccountSuppliers AC
       INNER JOIN dbo.AccountTypeToAccounts ATA ON ATA.AccountSupplierI3D = AC.I3D
       GROUP BY ATA.AccountI3D, AC.Number, AC.OwnCustomerNumber, AC.ItScopeSupplierNumber ,AC.EgisSupplierNumber
) SUP ON SUP.AccountI3D = K.I3D
LEFT OUTER JOIN dbo.AccountCustomers AC ON AC.Number = CUS.CustomerNumber";
        /// <summary>
        /// All three steps share this version. Their relative order is assumed to come from the
        /// number in the class name.
        /// </summary>
        public override Version ApplicationVersion => new(11, 0, 2505);

        /// <summary>
        /// The views are altered first, so by the time the GeoInfo columns and Personal.IsActive
        /// are dropped, neither view lists them. The default constraint on GeoInfoUpdateFailed is
        /// dropped before that column, because SQL Server rejects a column drop while a default
        /// constraint is bound to it.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // Because this is an iterator, nothing runs until the caller enumerates, and a caller
            // that stops part way never receives the later drops. ALTER VIEW only replaces a view
            // that already exists, so cvw_AccountSearch must be present before this step. The
            // customer branch joins Personal six times but reads only I3D, Vorname, Name,
            // KurzZeich and EMail, so the later drop of Personal.IsActive leaves it intact.
            // ChangedDate is the latest of three stamps, with each row's change stamp replaced by
            // its creation stamp when NULL. MAX skips NULLs, so an account with no address or
            // contact row simply yields its own stamp.
            yield return Alter_AccountSearch;
            // This redefinition reads AccountAddresses column by column and names none of the
            // GeoInfo columns, so it must replace the old definition before those columns go.
            // AccountTypeCaptions joins the names of active account types through FOR XML PATH,
            // with each name prefixed by a semicolon and a space. STUFF then removes the first two
            // characters. For example, types Alpha and Beta give '; Alpha; Beta', which becomes
            // 'Alpha; Beta'. With no active type the subquery yields NULL and so does the caption.
            // AccountType prefers the customer number: an account with both a customer and a
            // supplier number gets 1, and an account with neither gets NULL.
            yield return Alter_AccountSearchAcc;
            yield return DropDefaultConstraintOnGeoInfoUpdateFailed;
            // Table names are passed without a schema, while the hand-written statements in this
            // class use dbo explicitly. Each of the four GeoInfo columns is dropped through its
            // own separate statement rather than one combined ALTER TABLE. That way, each
            // statement stands on its own when the step is run again on a database that has
            // already lost some of these columns.
            yield return ScriptHelpers.DropColumnIfExists("AccountAddresses", "GeoInfo");
            // GeoInfoLatitude is dropped after GeoInfo and before GeoInfoLongitude. Among these
            // four helper calls, only GeoInfoUpdateFailed has a preceding statement that clears a
            // default, so this drop relies on the helper alone.
            yield return ScriptHelpers.DropColumnIfExists("AccountAddresses", "GeoInfoLatitude");
            // GeoInfoLongitude is handled the same way as the latitude column, through the same
            // helper with the same table argument. Both view definitions above were written
            // without it, so nothing in them still refers to this column.
            yield return ScriptHelpers.DropColumnIfExists("AccountAddresses", "GeoInfoLongitude");
            yield return ScriptHelpers.DropColumnIfExists("AccountAddresses", "GeoInfoUpdateFailed");
            // Personal is touched last and is independent of the AccountAddresses drops, so moving
            // it earlier would not affect them. Both views still join Personal for the adviser
            // columns, but neither reads IsActive from it. The IsActive columns in the views come
            // from Kunden, Kreditor, Accounts, AccountAddresses and AccountAddressContacts
            // instead.
            yield return DropPersonalIsActive;
        }
    }
}
