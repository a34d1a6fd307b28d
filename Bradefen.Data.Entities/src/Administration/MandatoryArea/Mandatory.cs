/*
 * Holds a mandator's company master data: name, a free-text address plus separate street, postal
 * code, city and post-office box fields, commercial register and tax identifiers, contact
 * channels, a country, SEPA identification, an optional customer key and its number groups. Bank
 * details come in four numbered slots, One to Four. Each slot has a bank name, bank code, account,
 * IBAN, BIC, owner, postal code, city, index and a print value, spread across several blocks of
 * the class.
 */
using System;
using System.Collections.Generic;
using Bradefen.Data.Entities.Administration.Company;
using Bradefen.Data.Entities.Administration.MasterData;

namespace Bradefen.Data.Entities.Administration.MandatoryArea
{
    public class Mandatory : BaseEntity
    {
        /// <summary>
        /// This is the mandator name as text; the numeric MandatorI3D sits further down and is
        /// distinct from the entity's own I3D inherited through BaseEntity.
        /// </summary>
        public virtual string Mandator { get; set; }
        public virtual string Address { get; set; }
        public virtual string CommercialRegister { get; set; }
        public virtual string CommercialRegisterAt { get; set; }
        public virtual string BusinessLeader { get; set; }
        public virtual string Telephone { get; set; }
        public virtual string Telefax { get; set; }
        public virtual string Mail { get; set; }
        public virtual string Hompage { get; set; }
        /// <summary>
        /// These are bank slot one's name, code and account; its IBAN, BIC, owner, postal code,
        /// city, index and print value sit in later blocks under the same One prefix, and slots Two
        /// to Four repeat that pattern.
        /// </summary>
        public virtual string BankOne { get; set; }
        public virtual string BankOneBankCode { get; set; }
        public virtual string BankOneAccount { get; set; }
        public virtual string BankTwo { get; set; }
        public virtual string BankTwoBankCode { get; set; }
        public virtual string BankTwoAccount { get; set; }
        public virtual string Headline { get; set; }
        public virtual string TaxIDNumber { get; set; }
        public virtual string BankThree { get; set; }
        public virtual string BankThreeBankCode { get; set; }
        public virtual string BankThreeAccount { get; set; }
        public virtual string BankFour { get; set; }
        public virtual string BankFourBankCode { get; set; }
        public virtual string BankFourAccount { get; set; }

        public virtual Country Country { get; set; }
        /// <summary>
        /// Default and the values below are nullable integers, not booleans, so a reader has to
        /// handle null as well as each stored number.
        /// </summary>
        public virtual Nullable<int> Default { get; set; }
        public virtual Nullable<int> ESR { get; set; }
        /// <summary>
        /// There is one print value per bank slot, in the same order as the slots.
        /// </summary>
        public virtual Nullable<int> BankOnePrint { get; set; }
        public virtual Nullable<int> BankTwoPrint { get; set; }
        public virtual Nullable<int> BankThreePrint { get; set; }
        public virtual Nullable<int> BankFourPrint { get; set; }
        public virtual string TaxNumber { get; set; }
        /// <summary>
        /// These structured address parts are kept beside the single Address string above, and this
        /// class does not keep the two in step.
        /// </summary>
        public virtual string Street { get; set; }
        public virtual string PostalCode { get; set; }
        public virtual string City { get; set; }
        /// <summary>
        /// The post-office box has its own postal code, separate from PostalCode.
        /// </summary>
        public virtual string PostalCodePOB { get; set; }
        public virtual string POB { get; set; }
        public virtual string BankOneIBAN { get; set; }
        public virtual string BankOneBIC { get; set; }
        public virtual string BankTwoIBAN { get; set; }
        public virtual string BankTwoBIC { get; set; }
        public virtual string BankThreeIBAN { get; set; }
        public virtual string BankThreeBIC { get; set; }
        public virtual string BankFourIBAN { get; set; }
        public virtual string BankFourBIC { get; set; }

        public virtual string BankOneOwner { get; set; }
        public virtual string BankTwoOwner { get; set; }
        public virtual string BankThreeOwner { get; set; }
        public virtual string BankFourOwner { get; set; }
        public virtual string BankOnePostalCode { get; set; }
        public virtual string BankOneCity { get; set; }
        public virtual string BankTwoPostalCode { get; set; }
        public virtual string BankTwoCity { get; set; }
        public virtual string BankThreePostalCode { get; set; }
        public virtual string BankThreeCity { get; set; }
        public virtual string BankFourPostalCode { get; set; }
        public virtual string BankFourCity { get; set; }

        public virtual string BankOneIndex { get; set; }
        public virtual string BankTwoIndex { get; set; }
        public virtual string BankThreeIndex { get; set; }
        public virtual string BankFourIndex { get; set; }

        public virtual Nullable<int> State { get; set; }
        public virtual int MandatorI3D { get; set; }
        /// <summary>
        /// This is stored as a nullable integer, unlike the text register fields above.
        /// </summary>
        public virtual Nullable<int> HRBorHRA { get; set; }

        public virtual string SepaIdentificationNumber { get; set; }
        /// <summary>
        /// This optional link to a customer by key is null when there is none.
        /// </summary>
        public virtual Nullable<int> CustomerI3D { get; set; }

        /// <summary>
        /// Despite the singular name this is a list that can hold several number groups.
        /// </summary>
        public virtual IList<NumberGroup> NumberGroup { get; set; }

        public virtual string CompanyInfo { get; set; }
    }
}
