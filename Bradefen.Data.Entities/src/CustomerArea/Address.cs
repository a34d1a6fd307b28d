using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Administration.MasterData;

namespace Bradefen.Data.Entities.CustomerArea
{
    /// <summary>
    /// Anschrift
    /// </summary>
    [Serializable]
    [DataContract]
    public class Address : DBEntity
    {
        /// <summary>
        /// Kundennummer
        /// </summary>
        public virtual int? CustomerI3D { get; set; }

        /// <summary>
        /// Supplier ID
        /// </summary>
        public virtual int? SupplierI3D { get; set; }

        /// <summary>
        /// Straße
        /// </summary>
        public virtual string Street { get; set; }

        /// <summary>
        /// Postleitzahl
        /// </summary>
        public virtual string Zip { get; set; }

        /// <summary>
        /// Stadt
        /// </summary>
        public virtual string City { get; set; }

        /// <summary>
        /// Land
        /// </summary>
        public virtual Country Country { get; set; }

        /// <summary>
        /// Anmerkung
        /// </summary>
        public virtual string Comment { get; set; }

        /// <summary>
        /// EG
        /// </summary>
        public virtual int EG { get; set; }

        ///<summary>
        // Für EG-Adressen benötigt
        ///</summary>
        public virtual string AdressSalesTaxIdentificationNumber { get; set; }

        /// <summary>
        /// Adressart (Kunde=0; Lieferant=1; Interessent=2)
        /// </summary>
        public virtual int AdressType { get; set; }

        /// <summary>
        /// Adressetyp (Privat=0; Firma=1)
        /// </summary>
        public virtual bool PrintType { get; set; }

        /// <summary>
        /// Ansprechpartner ausgeben  (ja/nein)
        /// </summary>
        public virtual bool PrintContactPerson { get; set; }

        /// <summary>
        /// Kreditorenkonto Rechnungsbelege_MIRO=0,Rechnungsbelege_RE_Nummer=1,Gutschrift_PR_Nummer=4
        /// </summary>
        public virtual int KredRMA { get; set; }

        /// <summary>
        /// Adresse ist Standardadresse
        /// </summary>
        public virtual bool? DefaultCustomer { get; set; }

        /// <summary>
        /// KREDITOR ZUORDNUNG STANDART-KONTO
        /// </summary>
        public virtual bool? DefaultCreditor { get; set; }

        /// <summary>
        /// Anschrift ist Postfach
        /// </summary>
        public virtual bool HasPostOfficeBox { get; set; }

        /// <summary>
        /// Postfach der Anschrift
        /// </summary>
        public virtual string PostOfficeBox { get; set; }

        /// <summary>
        /// Abteilung
        /// </summary>
        public virtual string Department { get; set; }

        /// <summary>
        /// Sprache
        /// </summary>
        public virtual Country Language { get; set; }

        /// <summary>
        /// Währung
        /// </summary>
        public virtual Country Currency { get; set; }

        /// <summary>
        /// Kreditor: Hauptanschrift: Auswahl der variablen Anschrift 
        /// </summary>
        public virtual int VariableAddress { get; set; }

        /// <summary>
        /// Referenz zum Anschriftsdatensatz aus dem Lead (wenn die Anschrift aus dem Lead stammt)
        /// </summary>
        public virtual int? LeadAnschriftI3D { get; set; }

        /// <summary>
        /// Should department context in the personality context and system settings be printed?
        /// </summary>
        public virtual bool? PrintDepartment { get; set; }

        /// <summary>
        /// Which contact for the department context should be printed?
        /// </summary>
        public virtual int? PrintDepartmentContact { get; set; }

        /// <summary>
        /// Ansprechpartner
        /// </summary>
        public virtual IList<ContactPerson> ContactPersons { get; set; }

        /// <summary>
        /// AuswahlAnsprechpartner (Website)
        /// </summary>
        public virtual ContactPerson SelectedContactPerson
        {
            get
            {
                // Throws if ContactPersons is null. Returns null when no contact is flagged
                // Default. With several default contacts it returns the first in list order.
                return ContactPersons.FirstOrDefault(f => f.Default);
            }
        }

        /// <summary>
        /// Returns the address text: street, then zip and city on the next line.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Builds at most two lines: the street, then zip and city. Country and post office box
            // are not included.
            var address = string.Empty;

            if (!string.IsNullOrWhiteSpace(Street))
            {
                address += Street;
            }

            // If both Zip and City are blank, only the street is returned. If everything is blank,
            // the result is an empty string, never null.
            if (!string.IsNullOrWhiteSpace(Zip) || !string.IsNullOrWhiteSpace(City))
            {
                if (!string.IsNullOrWhiteSpace(address))
                {
                    // Adds a line break only when a street line came before, so the text never
                    // starts with an empty line.
                    address += Environment.NewLine;
                }

                // The space goes in only after a non-blank zip. For example, Zip "12345" and City
                // "Berlin" give "12345 Berlin", while a missing zip gives just "Berlin". A
                // whitespace-only zip is still copied as it stands.
                var city = Zip;

                if (!string.IsNullOrWhiteSpace(city))
                {
                    city += " ";
                }

                city += City;
                address += city;
            }

            return address;
        }
    }
}
