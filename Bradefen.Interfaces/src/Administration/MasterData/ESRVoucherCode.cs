/*
 * Voucher codes with explicit, non-contiguous values from 1 to 33; no member is 0, so an unset
 * value has no name and ToString gives "0".
 */
namespace Bradefen.Interfaces.Administration.MasterData
{
	/// <summary>
	/// ESR Voucher Code
	/// </summary>
	public enum ESRVoucherCode
	{
		ESRInCHF = 1,
		NESRInCHF = 3,
		ESRPlusInCHF = 4,
		ESRInCHFForEntryOnOwnAccount = 11,
		ESRPlusInCHFForEntryOnOwnAccount = 14,
		ESRInEUR = 21,
		ESRInEURForEntryOnOwnAccount = 23,
		ESRPlusInEUR = 31,
		ESRPlusInEURForEntryOnOwnAccount = 33
	}
}
