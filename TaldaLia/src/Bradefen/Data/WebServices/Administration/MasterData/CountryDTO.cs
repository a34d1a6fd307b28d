/*
 * Describes a country for master data: codes, dialing prefix, currency and rate, six revenue and
 * expense account numbers, created and changed audit fields, and a flag image. It also implements
 * ICountry and maps that interface's State onto Status, so one stored value serves both.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Administration.MasterData;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.MasterData
{
    [DataContract]
    public class CountryDTO : BaseDTO, ICountry
    {
        [DataMember]
        public int Status { get; set; }
        /// <summary>
        /// Explicit implementation without DataMember, so it is not serialized on its own. Setting
        /// it through ICountry writes Status, so the two can never differ.
        /// </summary>
        int ICountry.State { get => Status; set => Status = value; }

        [DataMember]
        public bool Default { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string CountryCodeShort { get; set; }

        [DataMember]
        public string DialingCode { get; set; }
        [DataMember]
        public string CountryCode { get; set; }
        [DataMember]
        public string Number { get; set; }
        [DataMember]
        public string Currency { get; set; }
        [DataMember]
        public string CurrencySymbol { get; set; }
        [DataMember]
        public string CurrencyISO { get; set; }
        [DataMember]
        public double CurrencyRate { get; set; }
        [DataMember]
        public string ShortName { get; set; }
        /// <summary>
        /// Revenue and expense accounts each come in a base, EU and overseas variant; as plain
        /// ints, a missing account arrives as 0.
        /// </summary>
        [DataMember]
        public int RevenueAccount { get; set; }
        [DataMember]
        public int RevenueAccountEU { get; set; }
        [DataMember]
        public int RevenueAccountOverseas { get; set; }
        [DataMember]
        public int ExpenseAccount { get; set; }
        [DataMember]
        public int ExpenseAccountEU { get; set; }
        [DataMember]
        public int ExpenseAccountOverseas { get; set; }

        [DataMember]
        public int? CreatedFromI3D { get; set; }
        [DataMember]
        public DateTime? CreatedDate { get; set; }
        [DataMember]
        public string CreatedVersion { get; set; }
        [DataMember]
        public int? ChangedFromI3D { get; set; }
        [DataMember]
        public DateTime? ChangedDate { get; set; }
        [DataMember]
        public string ChangedVersion { get; set; }

        [DataMember]
        public bool EUMember { get; set; }

        [DataMember]
        public string CountryCodeISONumeric { get; set; }

        /// <summary>
        /// Raw image bytes, which DataContractSerializer writes as base64 in XML; FlagExtension
        /// travels separately alongside them.
        /// </summary>
        [DataMember]
        public byte[] Flag { get; set; }

        [DataMember]
        public string FlagExtension { get; set; }

        [DataMember]
        public int?  AvailableInInvestmentModule { get; set; }
    }
}
