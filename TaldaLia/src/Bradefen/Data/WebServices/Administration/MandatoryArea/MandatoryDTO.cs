using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.MandatoryArea
{
    /// <summary>
    /// Mandantenverwaltung
    /// </summary>
    [DataContract]
    public class MandatoryDTO : BaseDTO
    {
        /// <summary>
        /// Mandant
        /// </summary>
        [DataMember]
            public string Mandator
        {
            get;
            set;
        }

        /// <summary>
        /// Firmenadresse
        /// </summary>
        [DataMember]
            public string Address
        {
            get;
            set;
        }

        /// <summary>
        /// Registernummer
        /// </summary>
        [DataMember]
            public string CommercialRegister
        {
            get;
            set;
        }

        /// <summary>
        /// Handelsregister in
        /// </summary>
        [DataMember]
            public string CommercialRegisterAt
        {
            get;
            set;
        }

        /// <summary>
        /// Geschäftsführer
        /// </summary>
        [DataMember]
            public string BusinessLeader
        {
            get;
            set;
        }

        /// <summary>
        /// Telefon
        /// </summary>
        [DataMember]
            public string Telephone
        {
            get;
            set;
        }

        /// <summary>
        /// Telefax
        /// </summary>
        [DataMember]
            public string Telefax
        {
            get;
            set;
        }

        /// <summary>
        /// E-Mail
        /// </summary>
        [DataMember]
            public string Mail
        {
            get;
            set;
        }

        /// <summary>
        /// Homepage
        /// </summary>
        [DataMember]
            public string Homepage
        {
            get;
            set;
        }

        /// <summary>
        /// Bank 1
        /// </summary>
        [DataMember]
            public string BankOne
        {
            // Each bank number from One to Four has the same set of members; a new member for one
            // bank should be added for all four.
            get;
            set;
        }

        /// <summary>
        /// Bankleitzahl
        /// </summary>
        [DataMember]
            public string BankOneBankCode
        {
            // Bank code and account number sit beside IBAN and BIC, so both the older and newer
            // account formats can be sent.
            get;
            set;
        }

        /// <summary>
        /// Kontonummer
        /// </summary>
        [DataMember]
            public string BankOneAccount
        {
            get;
            set;
        }

        /// <summary>
        /// Bank 2
        /// </summary>
        [DataMember]
            public string BankTwo
        {
            get;
            set;
        }

        /// <summary>
        /// Bankleitzahl
        /// </summary>
        [DataMember]
            public string BankTwoBankCode
        {
            get;
            set;
        }

        /// <summary>
        /// Kontonummer
        /// </summary>
        [DataMember]
            public string BankTwoAccount
        {
            get;
            set;
        }

        /// <summary>
        /// Kopfzeile
        /// </summary>
        [DataMember]
            public string Headline
        {
            get;
            set;
        }

        /// <summary>
        /// Steuer/ UIN-Nummer
        /// </summary>
        [DataMember]
            public string TaxIDNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Bank 3
        /// </summary>
        [DataMember]
            public string BankThree
        {
            get;
            set;
        }

        /// <summary>
        /// Bankleitzahl
        /// </summary>
        [DataMember]
            public string BankThreeBankCode
        {
            get;
            set;
        }

        /// <summary>
        /// Kontonummer
        /// </summary>
        [DataMember]
            public string BankThreeAccount
        {
            get;
            set;
        }

        /// <summary>
        /// Bank 4
        /// </summary>
        [DataMember]
            public string BankFour
        {
            get;
            set;
        }

        /// <summary>
        /// Bankleitzahl
        /// </summary>
        [DataMember]
            public string BankFourBankCode
        {
            get;
            set;
        }

        /// <summary>
        /// Kontonummer
        /// </summary>
        [DataMember]
            public string BankFourAccount
        {
            get;
            set;
        }

        /// <summary>
        /// Land
        /// </summary>
        [DataMember]
            public Administration.MasterData.CountryDTO Country
        {
            // The whole country object travels inline, including its flag bytes.
            get;
            set;
        }

        /// <summary>
        /// Standard
        /// </summary>
        [DataMember]
            public Nullable<int> Default
        {
            // Nullable int rather than bool, so null stays distinct from zero.
            get;
            set;
        }

        /// <summary>
        /// Bundesstaat
        /// </summary>
        [DataMember]
            public Administration.MasterData.FederalStateDTO FederalState
        {
            // The whole federal state object travels inline; it may be null when the country has
            // no federal states.
            get;
            set;
        }

        /// <summary>
        /// ESR Teilnehmernummer
        /// </summary>
        [DataMember]
            public Nullable<int> ESR
        {
            // Stored as an int, so leading zeros of the number are not kept.
            get;
            set;
        }

        /// <summary>
        /// Bank 1 drucken
        /// </summary>
        [DataMember]
            public Nullable<int> BankOnePrint
        {
            // The print flags are nullable ints; null and zero are different values on the wire.
            get;
            set;
        }

        /// <summary>
        /// Bank 2 drucken
        /// </summary>
        [DataMember]
            public Nullable<int> BankTwoPrint
        {
            get;
            set;
        }

        /// <summary>
        /// Bank 3 drucken
        /// </summary>
        [DataMember]
            public Nullable<int> BankThreePrint
        {
            get;
            set;
        }

        /// <summary>
        /// Bank 4 drucken
        /// </summary>
        [DataMember]
            public Nullable<int> BankFourPrint
        {
            get;
            set;
        }

        /// <summary>
        /// Umsatzsteuernummer
        /// </summary>
        [DataMember]
            public string TaxNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Straße
        /// </summary>
        [DataMember]
            public string Street
        {
            get;
            set;
        }

        /// <summary>
        /// Postleitzahl
        /// </summary>
        [DataMember]
            public string PostalCode
        {
            get;
            set;
        }

        /// <summary>
        /// Stadt
        /// </summary>
        [DataMember]
            public string City
        {
            get;
            set;
        }

        /// <summary>
        /// Postleitzahl Postfach
        /// </summary>
        [DataMember]
            public string PostalCodePOB
        {
            get;
            set;
        }

        /// <summary>
        /// Postfach
        /// </summary>
        [DataMember]
            public string POB
        {
            get;
            set;
        }

        /// <summary>
        /// Bankverbindung 1 IBAN
        /// </summary>
        [DataMember]
            public string BankOneIBAN
        {
            get;
            set;
        }

        /// <summary>
        /// Bankverbindung 1 BIC
        /// </summary>
        [DataMember]
            public string BankOneBIC
        {
            get;
            set;
        }

        /// <summary>
        /// Bankverbindung 2 IBAN
        /// </summary>
        [DataMember]
            public string BankTwoIBAN
        {
            get;
            set;
        }

        /// <summary>
        /// Bankverbindung 2 BIC
        /// </summary>
        [DataMember]
            public string BankTwoBIC
        {
            get;
            set;
        }

        /// <summary>
        /// Bankverbindung 3 IBAN
        /// </summary>
        [DataMember]
            public string BankThreeIBAN
        {
            get;
            set;
        }

        /// <summary>
        /// Bankverbindung 3 BIC
        /// </summary>
        [DataMember]
            public string BankThreeBIC
        {
            get;
            set;
        }

        /// <summary>
        /// Bankverbindung 4 IBAN
        /// </summary>
        [DataMember]
            public string BankFourIBAN
        {
            get;
            set;
        }

        /// <summary>
        /// Bankverbindung 4 BIC
        /// </summary>
        [DataMember]
            public string BankFourBIC
        {
            get;
            set;
        }

        /// <summary>
        /// Bank 1 Kontoinhaber
        /// </summary>
        [DataMember]
            public string BankOneOwner
        {
            get;
            set;
        }

        /// <summary>
        /// Bank 2 Kontoinhaber
        /// </summary>
        [DataMember]
            public string BankTwoOwner
        {
            get;
            set;
        }

        /// <summary>
        /// Bank 3 Kontoinhaber
        /// </summary>
        [DataMember]
            public string BankThreeOwner
        {
            get;
            set;
        }

        /// <summary>
        /// Bank 4 Kontoinhaber
        /// </summary>
        [DataMember]
            public string BankFourOwner
        {
            get;
            set;
        }

        /// <summary>
        /// Bank 1 Postleitzahl
        /// </summary>
        [DataMember]
            public string BankOnePostalCode
        {
            get;
            set;
        }

        /// <summary>
        /// Bank 1 Stadt
        /// </summary>
        [DataMember]
            public string BankOneCity
        {
            get;
            set;
        }

        /// <summary>
        /// Bank 2 Postleitzahl
        /// </summary>
        [DataMember]
            public string BankTwoPostalCode
        {
            get;
            set;
        }

        /// <summary>
        /// Bank 2 Stadt
        /// </summary>
        [DataMember]
            public string BankTwoCity
        {
            get;
            set;
        }

        /// <summary>
        /// Bank 3 Postleitzahl
        /// </summary>
        [DataMember]
            public string BankThreePostalCode
        {
            get;
            set;
        }

        /// <summary>
        /// Bank 3 Stadt
        /// </summary>
        [DataMember]
            public string BankThreeCity
        {
            get;
            set;
        }

        /// <summary>
        /// Bank 4 Postleitzahl
        /// </summary>
        [DataMember]
            public string BankFourPostalCode
        {
            get;
            set;
        }

        /// <summary>
        /// Bank 4 Stadt
        /// </summary>
        [DataMember]
            public string BankFourCity
        {
            get;
            set;
        }

        /// <summary>
        /// Bank 1 Index
        /// </summary>
        [DataMember]
            public string BankOneIndex
        {
            get;
            set;
        }

        /// <summary>
        /// Bank 2 Index
        /// </summary>
        [DataMember]
            public string BankTwoIndex
        {
            get;
            set;
        }

        /// <summary>
        /// Bank 3 Index
        /// </summary>
        [DataMember]
            public string BankThreeIndex
        {
            get;
            set;
        }

        /// <summary>
        /// Bank 4 Index
        /// </summary>
        [DataMember]
            public string BankFourIndex
        {
            get;
            set;
        }

        /// <summary>
        /// Status
        /// </summary>
        [DataMember]
            public Nullable<int> State
        {
            get;
            set;
        }

        /// <summary>
        /// EigenerMandant
        /// </summary>
        [DataMember]
            public int MandatorI3D
        {
            // The only plain int id on this type, so a missing value arrives as zero, not null.
            get;
            set;
        }

        /// <summary>
        /// HRB/HRA
        /// </summary>
        [DataMember]
            public Nullable<int> HRBorHRA
        {
            // A single nullable int chooses between the two register kinds named in the comment.
            get;
            set;
        }

        /// <summary>
        /// Sepa-Id-Nummer
        /// </summary>
        [DataMember]
            public string SepaIdentificationNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Eigene Kundennr
        /// </summary>
        [DataMember]
            public Nullable<int> CustomerI3D
        {
            // Null when the company has no customer record of its own.
            get;
            set;
        }

        /// <summary>
        /// Firmeninformation
        /// </summary>
        [DataMember]
            public string CompanyInfo
        {
            get;
            set;
        }
    }
}
