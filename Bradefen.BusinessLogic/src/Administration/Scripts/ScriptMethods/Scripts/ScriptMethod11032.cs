using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11032 : BaseScriptMethod
    {
        private const string _addRightOfficeStaffOffer = @"
IF NOT EXISTS (SELECT * FROM Sichrech WHERE I3D = 20800074) 
BEGIN
	INSERT INTO SichRech (I3D, Text, OwnerRecht, NumChildren, Beschreibung, Obsolete)
	VALUES(20800074, 'Innendienstmitarbeiter ändern', 40000, 0, 'Recht ob Innendienstmitarbeiter geändert werden darf', 0)

	UPDATE SichRech
	SET NumChildren = NumChildren + 1
	WHERE I3D = 40000
	
	DECLARE @Admin INT;
	SET @Admin = (SELECT TOP(1) I3D FROM Sichgrup WHERE I3D = 6 OR Name = 'Administratoren');
	INSERT INTO Sichtrus(Gruppe, Recht)
	VALUES(@Admin, 20800074)
END
        ";

        /// <summary>
        /// Same steps for right 20800075 under parent 40001. The six batches share Text and
        /// Beschreibung and differ only in I3D and OwnerRecht.
        /// </summary>
        private const string _addRightOfficeStaffOrder = @"
IF NOT EXISTS (SELECT * FROM Sichrech WHERE I3D = 20800075) 
BEGIN
	INSERT INTO SichRech (I3D, Text, OwnerRecht, NumChildren, Beschreibung, Obsolete)
	VALUES(20800075, 'Innendienstmitarbeiter ändern', 40001, 0, 'Recht ob Innendienstmitarbeiter geändert werden darf', 0)

	UPDATE SichRech
	SET NumChildren = NumChildren + 1
	WHERE I3D = 40001
	
	DECLARE @Admin INT;
	SET @Admin = (SELECT TOP(1) I3D FROM Sichgrup WHERE I3D = 6 OR Name = 'Administratoren');
	INSERT INTO Sichtrus(Gruppe, Recht)
	VALUES(@Admin, 20800075)
END
        ";

        /// <summary>
        /// Same steps for right 20800076 under parent 40002.
        /// </summary>
        private const string _addRightOfficeStaffDeliveryList = @"
IF NOT EXISTS (SELECT * FROM Sichrech WHERE I3D = 20800076) 
BEGIN
	INSERT INTO SichRech (I3D, Text, OwnerRecht, NumChildren, Beschreibung, Obsolete)
	VALUES(20800076, 'Innendienstmitarbeiter ändern', 40002, 0, 'Recht ob Innendienstmitarbeiter geändert werden darf', 0)

	UPDATE SichRech
	SET NumChildren = NumChildren + 1
	WHERE I3D = 40002
	
	DECLARE @Admin INT;
	SET @Admin = (SELECT TOP(1) I3D FROM Sichgrup WHERE I3D = 6 OR Name = 'Administratoren');
	INSERT INTO Sichtrus(Gruppe, Recht)
	VALUES(@Admin, 20800076)
END
        ";

        /// <summary>
        /// Same steps for right 20800077 under parent 40003.
        /// </summary>
        private const string _addRightOfficeStaffInvoice = @"
IF NOT EXISTS (SELECT * FROM Sichrech WHERE I3D = 20800077) 
BEGIN
	INSERT INTO SichRech (I3D, Text, OwnerRecht, NumChildren, Beschreibung, Obsolete)
	VALUES(20800077, 'Innendienstmitarbeiter ändern', 40003, 0, 'Recht ob Innendienstmitarbeiter geändert werden darf', 0)

	UPDATE SichRech
	SET NumChildren = NumChildren + 1
	WHERE I3D = 40003
	
	DECLARE @Admin INT;
	SET @Admin = (SELECT TOP(1) I3D FROM Sichgrup WHERE I3D = 6 OR Name = 'Administratoren');
	INSERT INTO Sichtrus(Gruppe, Recht)
	VALUES(@Admin, 20800077)
END
        ";

        /// <summary>
        /// Same steps for right 20800078 under parent 40004.
        /// </summary>
        private const string _addRightOfficeStaffPickupList = @"
IF NOT EXISTS (SELECT * FROM Sichrech WHERE I3D = 20800078) 
BEGIN
	INSERT INTO SichRech (I3D, Text, OwnerRecht, NumChildren, Beschreibung, Obsolete)
	VALUES(20800078, 'Innendienstmitarbeiter ändern', 40004, 0, 'Recht ob Innendienstmitarbeiter geändert werden darf', 0)

	UPDATE SichRech
	SET NumChildren = NumChildren + 1
	WHERE I3D = 40004
		
	DECLARE @Admin INT;
	SET @Admin = (SELECT TOP(1) I3D FROM Sichgrup WHERE I3D = 6 OR Name = 'Administratoren');
	INSERT INTO Sichtrus(Gruppe, Recht)
	VALUES(@Admin, 20800078)
END
        ";

        /// <summary>
        /// Same steps for right 20800079 under parent 40005.
        /// </summary>
        private const string _addRightOfficeStaffCreditVoucher = @"
IF NOT EXISTS (SELECT * FROM Sichrech WHERE I3D = 20800079) 
BEGIN
	INSERT INTO SichRech (I3D, Text, OwnerRecht, NumChildren, Beschreibung, Obsolete)
	VALUES(20800079, 'Innendienstmitarbeiter ändern', 40005, 0, 'Recht ob Innendienstmitarbeiter geändert werden darf', 0)

	UPDATE SichRech
	SET NumChildren = NumChildren + 1
	WHERE I3D = 40005
	
	DECLARE @Admin INT;
	SET @Admin = (SELECT TOP(1) I3D FROM Sichgrup WHERE I3D = 6 OR Name = 'Administratoren');
	INSERT INTO Sichtrus(Gruppe, Recht)
	VALUES(@Admin, 20800079)
END
        ";

        public override int ScriptNumber => 11032;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 2103, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _addRightOfficeStaffOffer;
            yield return _addRightOfficeStaffOrder;
            yield return _addRightOfficeStaffDeliveryList;
            yield return _addRightOfficeStaffInvoice;
            yield return _addRightOfficeStaffPickupList;
            yield return _addRightOfficeStaffCreditVoucher;
        }
    }
}
