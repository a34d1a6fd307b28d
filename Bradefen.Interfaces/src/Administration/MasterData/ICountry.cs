/*
 * Describes a country record: codes, dialing code, currency with a double exchange rate, revenue
 * and expense account numbers in plain, EU and overseas variants, and a flag image; the System
 * import supplies DateTime.
 */
using System;

namespace Bradefen.Interfaces.Administration.MasterData
{
	public interface ICountry : IBaseEntity
	{
		int State { get; set; }
		bool Default { get; set; }
		string Name { get; set; }
		string CountryCodeShort { get; set; }
		string DialingCode { get; set; }
		string CountryCode { get; set; }
		string Number { get; set; }
		string Currency { get; set; }
		string CurrencySymbol { get; set; }
		string CurrencyISO { get; set; }
		double CurrencyRate { get; set; }
		string ShortName { get; set; }
		int RevenueAccount { get; set; }
		int RevenueAccountEU { get; set; }
		int RevenueAccountOverseas { get; set; }
		int ExpenseAccount { get; set; }
		int ExpenseAccountEU { get; set; }
		int ExpenseAccountOverseas { get; set; }
		/// <summary>
		/// Every creation and change stamp is nullable, so a record may lack any of them.
		/// </summary>
		int? CreatedFromI3D { get; set; }
		DateTime? CreatedDate { get; set; }
		string CreatedVersion { get; set; }
		int? ChangedFromI3D { get; set; }
		DateTime? ChangedDate { get; set; }
		string ChangedVersion { get; set; }
		bool EUMember { get; set; }
		string CountryCodeISONumeric { get; set; }
		/// <summary>
		/// Raw image bytes; FlagExtension sits beside them because a byte array carries no file
		/// type.
		/// </summary>
		byte[] Flag { get; set; }
		string FlagExtension { get; set; }
		int? AvailableInInvestmentModule { get; set; }


	}
}
