/*
 * Picks the bookkeeping importer that matches a requested import format and hands it back through
 * the IBookKeepingImportDataToBradefen interface, so callers never name the concrete import class.
 */
using Bradefen.Gateway.DataExchange.BookKeeping.DatevAccountingPro;
using Bradefen.Gateway.DataExchange.BookKeeping.LexwarePro2011;
using Bradefen.Gateway.DataExchange.BookKeeping.Stotax;
using Bradefen.Gateway.DataExchange.BookKeeping.UserDefiniedInterfaces;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.DataImport;

namespace Bradefen.Gateway.DataExchange.BookKeeping
{
    public class BookKeepingDataImport
    {
        /// <summary>
        /// Each call builds a new importer, so no importer state is shared between callers; six
        /// enum values are mapped here.
        /// </summary>
        public IBookKeepingImportDataToBradefen GetImportInterface(BookKeepingImportTypes type)
        {
            switch (type)
            {
                    case BookKeepingImportTypes.LexwarePro2011:
                        return new LexwarePro2011.ImportLexwareDataToBradefen();
                    case BookKeepingImportTypes.Addison:
                        return new Addison.BookKeepingImportAddison();
                    case BookKeepingImportTypes.Stotax:
                        return new Stotax.BookKeepingImportStotax();
                    case BookKeepingImportTypes.DatevAccountingPro:
                        return new DatevAccountingPro.BookKeepingImportDatevAccountingPro();
                    case BookKeepingImportTypes.UserDefined:
                        return new UserDefiniedInterfaces.BookKeepingImportUserDefiniedInterface();
                    case BookKeepingImportTypes.Abacus:
                        return new Abacus.BookKeepingImportAbacus();
                    // Any other value, such as an integer cast to the enum that has no case above,
                    // yields null, so callers need a null check before use.
                    default:
                        return null;
            }
        }

    }
}
