/*
 * Lists the bookkeeping import types for selection and converts between types and their German
 * display captions. GetType reverses GetTypeCaption by comparing caption text, so the strings in
 * both methods must stay identical for a round trip to work.
 */
using System.Collections.Generic;
using Bradefen.Common.CustomClasses;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.DataImport;

namespace Bradefen.Data.Entities.DataExchange.BookKeeping.Import
{
    public class BookKeepingImportTypesClass
    {
        /// <summary>
        /// Lists six types, omitting None, and leaves each payload null; callers therefore recover
        /// the type through the int value or GetType.
        /// </summary>
        public IList<CustomClass> GetBookKeepingImportTypes()
        {
            IList<CustomClass> importTypes = new List<CustomClass>();
            importTypes.Add(new CustomClass((int)BookKeepingImportTypes.LexwarePro2011, GetTypeCaption(BookKeepingImportTypes.LexwarePro2011), null));
            importTypes.Add(new CustomClass((int)BookKeepingImportTypes.Stotax, GetTypeCaption(BookKeepingImportTypes.Stotax), null));
            importTypes.Add(new CustomClass((int)BookKeepingImportTypes.DatevRWPro, GetTypeCaption(BookKeepingImportTypes.DatevRWPro), null));
            importTypes.Add(new CustomClass((int)BookKeepingImportTypes.CustomInterface, GetTypeCaption(BookKeepingImportTypes.CustomInterface), null));
            importTypes.Add(new CustomClass((int)BookKeepingImportTypes.Abacus, GetTypeCaption(BookKeepingImportTypes.Abacus), null));
            importTypes.Add(new CustomClass((int)BookKeepingImportTypes.Addison, GetTypeCaption(BookKeepingImportTypes.Addison), null));
            return importTypes;
        }

        /// <summary>
        /// Compares captions exactly and case-sensitively. For example, a caption of "Stotax"
        /// returns Stotax, while "stotax" or any unknown text falls through to None. A null
        /// importType throws. A null Caption passes the == checks and throws NullReferenceException
        /// at the Equals call.
        /// </summary>
        public BookKeepingImportTypes GetType(CustomClass importType)
        {
            if (importType.Caption == "Keine Ausgewählt")
            {
                return BookKeepingImportTypes.None;
            }
            else if (importType.Caption == "Lexware Buchhalter Pro 2011")
            {
                return BookKeepingImportTypes.LexwarePro2011;
            }
            else if (importType.Caption == "Stotax")
            {
                return BookKeepingImportTypes.Stotax;
            }
            else if (importType.Caption == "DATEV Rechnungswesen pro")
            {
                return BookKeepingImportTypes.DatevRWPro;
            }
            else if (importType.Caption == "Benutzerdefinierte Schnittstelle")
            {
                return BookKeepingImportTypes.CustomInterface;
            }
            else if (importType.Caption.Equals("Abacus"))
            {
                return BookKeepingImportTypes.Abacus;
            }
            else if (importType.Caption == "ADDISON")
            {
                return BookKeepingImportTypes.Addison;
            }
            else
            {
                return BookKeepingImportTypes.None;
            }
        }

        /// <summary>
        /// None gets a visible caption here, unlike in the export class, and any unhandled value
        /// returns an empty string rather than throwing.
        /// </summary>
        public string GetTypeCaption(BookKeepingImportTypes type)
        {
            switch (type)
            {
                case BookKeepingImportTypes.None: return "Keine Ausgewählt";
                case BookKeepingImportTypes.LexwarePro2011: return "Lexware Buchhalter Pro 2011";
                case BookKeepingImportTypes.Stotax: return "Stotax";
                case BookKeepingImportTypes.DatevRWPro: return "DATEV Rechnungswesen pro";
                case BookKeepingImportTypes.CustomInterface: return "Benutzerdefinierte Schnittstelle";
                case BookKeepingImportTypes.Abacus: return "Abacus";
                case BookKeepingImportTypes.Addison: return "ADDISON";
                default: return "";
            }
        }
    }
}
