/*
 * Redefines cvw_TodoList once more with the same joins and columns as script 11279, plus a LEFT
 * OUTER JOIN to AccountActivities that feeds only the Area column. GetSqlQueries returns the view
 * text as its only query. Because ALTER VIEW replaces the whole definition, every column from the
 * earlier version has to be repeated here, or it drops out of the view.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// The Activity join also requires t.ObjektArt = 7600072, so to-do rows of any other object
    /// kind never pick up an activity and keep t.Bereich as their Area.
    /// </summary>
    internal class ScriptMethod11283 : BaseScriptMethod
    {
        /// <summary>
        /// These overrides only describe the script; the database change is the view text yielded
        /// below.
        /// </summary>
        public override int ScriptNumber => 11283;
        public override Version ApplicationVersion => new Version(2, 0, 2205, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        
        /// <summary>
        /// Same view as script 11279, with Area showing the kind of activity for account activity
        /// entries.
        /// </summary>
        private string _cvwTodoList = @"
ALTER VIEW [dbo].[cvw_TodoList] AS
SELECT 
	I3D = t.I3D,
	RawType = t.Art,
	Number = t.Nummer,
	Date = t.Datum,
	DueDate = t.Termin,
	CustomerI3D = K.I3D,
	Customer = COALESCE(K.Name, Kred.Name, ''),
	Area = CASE 
				WHEN Activity.ActivityKIND = 0 THEN 'Aktivität (Telefonnotiz)'
				WHEN Activity.ActivityKIND = 1 THEN 'Aktivität (Termin)'
				WHEN Activity.ActivityKIND = 2 THEN 'Aktivität (Besuchbericht)'
				WHEN Activity.ActivityKIND = 3 THEN 'Aktivität (Notiz)'
				WHEN Activity.ActivityKind = 7 THEN 'Aktivität (Mail)'
				WHEN Activity.ActivityKind = 19 THEN 'Aktivität (Benachrichtigung)'				
				WHEN Activity.ActivityKind = 20 THEN 'Aktivität (CRM)'
				ELSE t.Bereich END,
	Comment = t.Kommentar,
	EditorI3D = t.BearbeiterI3D,
	Editor = CONCAT(Peditor.Vorname, ' ', Peditor.Name, ' (', Peditor.KurzZeich, ')'),
	ChangedBy = CONCAT(PchangedBy.Vorname, ' ', PchangedBy.Name, ' (', PchangedBy.KurzZeich, ')'),
	ChangedDate = t.BearbeitungsDatum,
	ChangedByI3D = t.GeaendertVonI3D,
	ChangedVersion = t.GeaendertVersion,
	CreatedBy = CONCAT(PcreatedBy.Vorname, ' ', PcreatedBy.Name, ' (', PcreatedBy.KurzZeich, ')'),
	CreatedDate = t.ErstellDatum,
	CreatedByI3D = t.ErstellerPersonalI3D,
	CreatedVersion = t.ErstelltVersion,
	ObjectRawType = t.ObjektArt,
	ObjectI3D = t.ObjectI3D,
	IsRead = CONVERT(BIT, ISNULL(t.Gelesen, 0)),
	Discarded = CONVERT(BIT, ISNULL(t.Verworfen, 0)),
	Description = t.Beschreibung,
	AccountI3D = COALESCE(t.AccountI3D, ATTC.AccountI3D, ATTS.AccountI3D),
	AccountName = COALESCE(A.Name, K.NAme, Kred.Name, ''),
	HelpdeskStateI3D = h.StatusI3D,
	ReceiptUserStateI3D = COALESCE(Ang.ReceiptUserStateI3D, Auf.ReceiptUserStateI3D, Lief.ReceiptUserStateI3D, Rech.ReceiptUserStateI3D, Vertrag.ReceiptUserStateI3D),
	ReceiptContactPerson = COALESCE(Ang.Ansprech, Auf.Ansprech, Lief.Ansprech, Rech.Ansprech, Vertrag.Ansprech),
	ReceiptContactEmail = COALESCE(Ang.Mail, Auf.Mail, Lief.Mail, Rech.Mail, Vertrag.Mail),
	ReceiptContactPhoneNumber = COALESCE(Ang.Tel, Auf.Tel, Lief.Tel, Rech.Tel, Vertrag.Tel),
	ReceiptGrossPriceComplete = COALESCE(Ang.Brutto, Auf.Brutto, Lief.Brutto, Rech.Brutto, Vertrag.Brutto),
	ReceiptAdditionalText = COALESCE(Ang.AngUeberschrift, Auf.Zusatztext, Lief.Zusatztext, Rech.Zusatztext, Vertrag.Zusatztext)
FROM dbo.ToDoListe AS t
LEFT OUTER JOIN Kunden K ON K.I3D = t.KundeI3D
LEFT OUTER JOIN Kreditor Kred ON Kred.I3D = t.KundeI3D
LEFT OUTER JOIN Personal Peditor ON Peditor.I3D = T.BearbeiterI3D
LEFT OUTER JOIN Personal PchangedBy ON PchangedBy.I3D = T.GeaendertVonI3D
LEFT OUTER JOIN Personal PcreatedBy ON PcreatedBy.I3D = T.ErstellerPersonalI3D
LEFT OUTER JOIN Accounts A ON A.I3D = t.AccountI3D
LEFT OUTER JOIN AccountCustomers AC ON AC.Number = t.KundeI3D
LEFT OUTER JOIN AccountTypeToAccounts ATTC ON ATTC.AccountCustomerI3D = AC.I3D
LEFT OUTER JOIN AccountSuppliers ASup ON ASup.Number = t.KundeI3D
LEFT OUTER JOIN AccountTypeToAccounts ATTS ON ATTS.AccountSupplierI3D = ASup.I3D
LEFT OUTER JOIN cvw_tickets h ON h.I3D = t.ObjectI3D AND t.Art = 8
LEFT OUTER JOIN AngKopf Ang ON Ang.I3D = t.ObjectI3D AND t.ObjektArt = 1
LEFT OUTER JOIN AufKopf Auf ON Auf.I3D = t.ObjectI3D AND t.ObjektArt = 2
LEFT OUTER JOIN LiefKopf Lief ON Lief.I3D = t.ObjectI3D AND t.ObjektArt = 3
LEFT OUTER JOIN RechKopf Rech ON  Rech.I3D = t.ObjectI3D AND t.ObjektArt = 4
LEFT OUTER Join VertragKopf Vertrag ON Vertrag.I3D = t.ObjectI3D AND t.ObjektArt = 22
LEFT OUTER JOIN AccountActivities Activity ON Activity.I3D = t.ObjectI3D AND t.ObjektArt = 7600072
    ";
        
        /// <summary>
        /// Example: a to-do with ObjektArt 7600072 whose activity has ActivityKind 1 shows
        /// 'Aktivität (Termin)'. One whose activity has kind 5, a null kind, or no matching
        /// activity row fails every WHEN, since a comparison with null is never true, and shows
        /// t.Bereich. The branches are tested in order and the listed kinds are distinct, so each
        /// of them yields exactly one label.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // Yielded alone because SQL Server requires ALTER VIEW to be the only statement in its
            // batch; the statement fails if cvw_TodoList does not already exist.
            yield return _cvwTodoList;
        }
    }
}
