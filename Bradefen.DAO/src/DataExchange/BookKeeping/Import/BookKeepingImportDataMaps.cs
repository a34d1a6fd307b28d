/*
 * Maps the BookKeepingImportData entity onto the Opos table by pairing each property with a
 * German-named column. Two text columns also get a length limit.
 */
using Bradefen.DAO.UserTypes;
using Bradefen.Data.Entities.DataExchange.BookKeeping.Import;

namespace Bradefen.DAO.Mappings.DataExchange.BookKeeping.Import;

public class BookKeepingImportDataMaps : BaseMaps<BookKeepingImportData>
{
    public BookKeepingImportDataMaps()
    {
        Table("Opos");

        Map(a => a.Account).Column("KundenID");
        Map(a => a.Billnumber).Column("RechnungNr");
        Map(a => a.Date).Column("Datum");
        Map(a => a.MaturityDate).Column("Faelligkeit");
        Map(a => a.ContraAccount).Column("Gegenkonto");
        // The three DB-suffixed amount properties bind to the debit, credit and balance columns.
        Map(a => a.AmountDebitDB).Column("BetrSoll");
        Map(a => a.AmountCreditDB).Column("BetrHaben");
        Map(a => a.AmountDB).Column("Saldo");
        // TruncatedLength is applied only here, with a limit of 255, and on R, with a limit of 5.
        Map(a => a.BookKeepingText).Column("BuchungsText").TruncatedLength(255);
        Map(a => a.Kz).Column("Kz");
        Map(a => a.R).Column("R").TruncatedLength(5);
        Map(a => a.fael).Column("Fael");
        Map(a => a.Status).Column("Status");
    }
}
