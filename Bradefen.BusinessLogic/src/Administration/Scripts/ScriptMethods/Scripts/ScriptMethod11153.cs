using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11153 : BaseScriptMethod
    {
        public override int ScriptNumber => 11153;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 2110, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // The whole view definition goes out as a single statement.
            yield return _todo;
        }

        /// <summary>
        /// Each join is a LEFT OUTER JOIN, so a to-do row stays in the view even when no customer,
        /// person, account or document matches. Customer and AccountName try Kunden first and then
        /// Kreditor, both looked up by KundeI3D. For example, no Kunden row and a Kreditor named X
        /// gives X, and neither gives an empty string. CONCAT treats NULL as empty, so a missing
        /// person row yields " ()" rather than NULL. Ticket status is joined only when Art is 8.
        /// Each document table is joined only for its own ObjektArt value, so only the matching one
        /// can feed ReceiptUserStateI3D.
        /// </summary>
        private static readonly string _todo = @"
ALTER VIEW [dbo].[cvw_TodoList] AS
SELECT 
	I3D = t.I3D,
	RawType = t.Art,
	Number = t.Nummer,
	Date = t.Datum,
	DueDate = t.Termin,
	CustomerI3D = K.I3D,
	Customer = COALESCE(K.Name, Kred.Name, ''),
	Area = t.Bereich,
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
	ReceiptUserStateI3D = COALESCE(Offers.ReceiptUserStateI3D, Orders.ReceiptUserStateI3D, Delivery.ReceiptUserStateI3D, Invoices.ReceiptUserStateI3D, Contracts.ReceiptUserStateI3D)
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
LEFT OUTER JOIN Offers Offers ON Offers.I3D = t.ObjectI3D AND t.ObjektArt = 1
LEFT OUTER JOIN Orders Orders ON Orders.I3D = t.ObjectI3D AND t.ObjektArt = 2
LEFT OUTER JOIN DeliveryLists Delivery ON Delivery.I3D = t.ObjectI3D AND t.ObjektArt = 3
LEFT OUTER JOIN Invoices Invoices ON Invoices.I3D = t.ObjectI3D AND t.ObjektArt = 4
LEFT OUTER JOIN Contracts Contracts ON Contracts.I3D = t.ObjectI3D AND t.ObjektArt = 22
        ";
    }
}
