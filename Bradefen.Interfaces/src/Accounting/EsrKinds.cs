namespace Bradefen.Interfaces.Accounting
{
	/// <summary>
	///     Die Typen der VESR-Einzahlung
	/// </summary>
	public enum EsrKinds
	{
		/// <summary>
		///     Gültige VESR-Teilnehmer-Nummer in CHF und 11-stelligem Referenznummernkreis
		/// </summary>
		ESRInCHF = 1,

		/// <summary>
		///     VESR-Teilnehmer-Nummer ohne gegültige Kontonummer in CHF und 11-stelligem
		///     Referenznummernkreis
		/// </summary>
		NESRInCHF = 3, //ohne gültige BLZ

		/// <summary>
		///     VESR-Teilnehmer-Nummer ohne gegültige Kontonummer in CHF und 11-stelligem
		///     Referenznummernkreis VESR+
		/// </summary>
		ESRPlusInCHF = 4, //mit 15-stelligem Referenznummernkreis und ohne gültiger BLZ oder Kto.Nr.

		/// <summary>
		///     Guthaben, Gültige VESR-Teilnehmer-Nummer in CHF und 11-stelligem Referenznummernkreis
		/// </summary>
		ESRInCHFCreditVoucher = 11,

		/// <summary>
		///     Guthaben, VESR-Teilnehmer-Nummer ohne gegültige Kontonummer in CHF und 15-stelligem
		///     Referenznummernkreis VESR+
		/// </summary>
		ESRPlusInCHFCreditVoucher = 14,
		
		/// <summary>
		///     Gültige VESR-Teilnehmer-Nummer in EUR und 11-stelligem Referenznummernkreis
		/// </summary>
		ESRInEUR = 21,

		/// <summary>
		///     Guthaben, Gültige VESR-Teilnehmer-Nummer in EUR und 11-stelligem Referenznummernkreis
		/// </summary>
		ESRInEURCreditVoucher = 23,

		/// <summary>
		///     Gültige VESR-Teilnehmer-Nummer in EUR und 15-stelligem Referenznummernkreis VESR+
		/// </summary>
		ESRPlusInEUR = 31,

		/// <summary>
		///     Guthaben, Gültige VESR-Teilnehmer-Nummer in EUR und 15-stelligem Referenznummernkreis
		///     VESR+
		/// </summary>
		ESRPlusInEURCreditVoucher = 33
	}
}
