/*
 * Lists, filters and captions the bookkeeping export types for selection controls, and also
 * defines the per-run user settings for an export. The list and dictionary builders both take
 * their display text from GetTypeCaption, so a caption change there shows up in both. The
 * dictionary adds one license-dependent entry that the list always includes.
 * BookKeepingExportConfiguration.BookKeepingTypeText calls GetTypeCaption on a stored int.
 */
using Bradefen.Common.CustomClasses;
using Bradefen.Data.Entities.Administration.MasterData;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.DataExchange.BookKeeping.Export
{
    public class BookKeepingExportTypesClass
    {
        /// <summary>
        /// Builds one CustomClass per type, holding the int value, the caption and the enum value
        /// itself as payload, in a fixed order. The None entry has an empty caption. One enum
        /// member that GetTypeCaption handles has no entry here or in the dictionary.
        /// </summary>
        public IList<CustomClass> GetBookKeepingExportTypes()
        {
            IList<CustomClass> exportTypes = new List<CustomClass>();
            exportTypes.Add(new CustomClass((int)BookKeepingExportTypes.None, GetTypeCaption(BookKeepingExportTypes.None), BookKeepingExportTypes.None));
            exportTypes.Add(new CustomClass((int)BookKeepingExportTypes.Europa3000, GetTypeCaption(BookKeepingExportTypes.Europa3000), BookKeepingExportTypes.Europa3000));
            exportTypes.Add(new CustomClass((int)BookKeepingExportTypes.Sage50Rewe, GetTypeCaption(BookKeepingExportTypes.Sage50Rewe), BookKeepingExportTypes.Sage50Rewe));
            exportTypes.Add(new CustomClass((int)BookKeepingExportTypes.LexwarePro2011, GetTypeCaption(BookKeepingExportTypes.LexwarePro2011), BookKeepingExportTypes.LexwarePro2011));
            exportTypes.Add(new CustomClass((int)BookKeepingExportTypes.Schilling, GetTypeCaption(BookKeepingExportTypes.Schilling), BookKeepingExportTypes.Schilling));
            exportTypes.Add(new CustomClass((int)BookKeepingExportTypes.GDI, GetTypeCaption(BookKeepingExportTypes.GDI), BookKeepingExportTypes.GDI));
            exportTypes.Add(new CustomClass((int)BookKeepingExportTypes.Navision, GetTypeCaption(BookKeepingExportTypes.Navision), BookKeepingExportTypes.Navision));
            exportTypes.Add(new CustomClass((int)BookKeepingExportTypes.DatevAscii, GetTypeCaption(BookKeepingExportTypes.DatevAscii), BookKeepingExportTypes.DatevAscii));
            exportTypes.Add(new CustomClass((int)BookKeepingExportTypes.SageOfficeLine, GetTypeCaption(BookKeepingExportTypes.SageOfficeLine), BookKeepingExportTypes.SageOfficeLine));
            exportTypes.Add(new CustomClass((int)BookKeepingExportTypes.Abacus, GetTypeCaption(BookKeepingExportTypes.Abacus), BookKeepingExportTypes.Abacus));
            exportTypes.Add(new CustomClass((int)BookKeepingExportTypes.SAP, GetTypeCaption(BookKeepingExportTypes.SAP), BookKeepingExportTypes.SAP));
            exportTypes.Add(new CustomClass((int)BookKeepingExportTypes.CustomInterface, GetTypeCaption(BookKeepingExportTypes.CustomInterface), BookKeepingExportTypes.CustomInterface));
            exportTypes.Add(new CustomClass((int)BookKeepingExportTypes.Addison, GetTypeCaption(BookKeepingExportTypes.Addison), BookKeepingExportTypes.Addison));
            return exportTypes;
        }

        /// <summary>
        /// Same order and captions as the list, but each key is added exactly once, since
        /// Dictionary.Add throws on a duplicate key.
        /// </summary>
        public Dictionary<BookKeepingExportTypes, string> GetBookKeepingExportTypesAsDictionary(int licenseCustomerNumber)
        {
            Dictionary<BookKeepingExportTypes, string> dictionary = new Dictionary<BookKeepingExportTypes, string>();
            dictionary.Add(BookKeepingExportTypes.None, GetTypeCaption(BookKeepingExportTypes.None));
            dictionary.Add(BookKeepingExportTypes.Europa3000, GetTypeCaption(BookKeepingExportTypes.Europa3000));
            dictionary.Add(BookKeepingExportTypes.Sage50Rewe, GetTypeCaption(BookKeepingExportTypes.Sage50Rewe));
            dictionary.Add(BookKeepingExportTypes.LexwarePro2011, GetTypeCaption(BookKeepingExportTypes.LexwarePro2011));
            dictionary.Add(BookKeepingExportTypes.Schilling, GetTypeCaption(BookKeepingExportTypes.Schilling));
            dictionary.Add(BookKeepingExportTypes.GDI, GetTypeCaption(BookKeepingExportTypes.GDI));
            dictionary.Add(BookKeepingExportTypes.Navision, GetTypeCaption(BookKeepingExportTypes.Navision));
            dictionary.Add(BookKeepingExportTypes.DatevAscii, GetTypeCaption(BookKeepingExportTypes.DatevAscii));
            dictionary.Add(BookKeepingExportTypes.SageOfficeLine, GetTypeCaption(BookKeepingExportTypes.SageOfficeLine));
            dictionary.Add(BookKeepingExportTypes.Abacus, GetTypeCaption(BookKeepingExportTypes.Abacus));

            // The entry is added only for the license number tested here or when the internal
            // module flag is set; for any other number, such as 0, the dictionary holds one entry
            // fewer than the list.
            if(licenseCustomerNumber == 13293 || Bradefen.Common.ModuleFeatures.IsBradefenInternal)
            {
                dictionary.Add(BookKeepingExportTypes.SAP, GetTypeCaption(BookKeepingExportTypes.SAP));
            }

            dictionary.Add(BookKeepingExportTypes.CustomInterface, GetTypeCaption(BookKeepingExportTypes.CustomInterface));
            dictionary.Add(BookKeepingExportTypes.Addison, GetTypeCaption(BookKeepingExportTypes.Addison));
            return dictionary;
        }

        /// <summary>
        /// Interpolates a single caption, so the result is exactly the text GetTypeCaption returns
        /// for that one member.
        /// </summary>
        public string GetTypesWhichSupportStorageBooking()
        {
            return $"{GetTypeCaption(BookKeepingExportTypes.Navision)}";
        }

        /// <summary>
        /// Maps each handled member to fixed display text. None maps to an empty string, and any
        /// other value, for example an int cast that matches no case, throws
        /// ArgumentOutOfRangeException. The import counterpart returns "" instead of throwing.
        /// </summary>
        public string GetTypeCaption(BookKeepingExportTypes type)
        {
            switch(type)
            {
                case BookKeepingExportTypes.None: return string.Empty;
                case BookKeepingExportTypes.Europa3000: return "Europa 3000";
                case BookKeepingExportTypes.Sage50Rewe: return "Sage 50 REWE";
                case BookKeepingExportTypes.LexwarePro2011: return "Lexware Buchhalter Pro 2011";
                case BookKeepingExportTypes.Schilling: return "Schilling";
                case BookKeepingExportTypes.GDI: return "GDI";
                case BookKeepingExportTypes.DatevXmlOnline: return "Datev Xml Online";
                case BookKeepingExportTypes.Navision: return "Navision";
                case BookKeepingExportTypes.DatevAscii: return "DATEV-Format";
                case BookKeepingExportTypes.SageOfficeLine: return "Sage Office Line";
                case BookKeepingExportTypes.CustomInterface: return "Benutzerdefinierte Schnittstelle";
                case BookKeepingExportTypes.Abacus: return "Abacus";
                case BookKeepingExportTypes.SAP: return "SAP";
                case BookKeepingExportTypes.Addison: return "ADDISON";
                default: throw new ArgumentOutOfRangeException(nameof(type));
            }
        }
    }

    /// <summary>
    /// A plain holder that does not derive from BaseEntity. Its three dates are nullable, so each
    /// bound of the export period may stay open.
    /// </summary>
    public class BookKeepingExportUserSettings
    {
        public DateTime? ExportDateFrom { get; set; }

        public DateTime? ExportDateTo { get; set; }

        public DateTime? StartFinancialYear { get; set; }

        public Country DefaultCountry { get; set; }

        public string AbacusCollectiveAccount { get; set; }
    }
}
