/*
 * Holds a country record with several aims: names and code forms, a dialing code, and currency
 * name, symbol, ISO code and exchange rate. It also has revenue and expense account numbers split
 * into domestic, EU and overseas, an EU membership flag, a flag image with its extension, and
 * audit fields for creation and change.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Administration.MasterData
{
    [Serializable]
    [DataContract]
    public class Country : BaseEntity
    {
        public virtual int State { get; set; }
        public virtual bool Default { get; set; }
        public virtual string Name { get; set; }
        public virtual string CountryCodeShort { get; set; }
        public virtual string DialingCode { get; set; }
        public virtual string CountryCode { get; set; }
        public virtual string Number { get; set; }
        public virtual string Currency { get; set; }
        public virtual string CurrencySymbol { get; set; }
        public virtual string CurrencyISO { get; set; }
        /// <summary>
        /// This is a double, so the rate carries binary floating-point rounding and amounts
        /// computed from it are not exact decimals.
        /// </summary>
        public virtual double CurrencyRate { get; set; }
        public virtual string ShortName { get; set; }
        /// <summary>
        /// There are three account numbers per direction (plain, EU and overseas); EUMember is
        /// stored separately, and this class does not choose among them.
        /// </summary>
        public virtual int RevenueAccount { get; set; }
        public virtual int RevenueAccountEU { get; set; }
        public virtual int RevenueAccountOverseas { get; set; }
        public virtual int ExpenseAccount { get; set; }
        public virtual int ExpenseAccountEU { get; set; }
        public virtual int ExpenseAccountOverseas { get; set; }
        public virtual int? CreatedFromI3D { get; set; }
        public virtual DateTime? CreatedDate { get; set; }
        public virtual string CreatedVersion { get; set; }
        public virtual int? ChangedFromI3D { get; set; }
        public virtual DateTime? ChangedDate { get; set; }
        public virtual string ChangedVersion { get; set; }
        public virtual bool EUMember { get; set; }
        public virtual string CountryCodeISONumeric { get; set; }
        public virtual byte[] Flag { get; set; }
        public virtual string FlagExtension { get; set; }
        /// <summary>
        /// This is a nullable integer rather than a boolean.
        /// </summary>
        public virtual int? AvailableInInvestmentModule { get; set; }
    }
}
