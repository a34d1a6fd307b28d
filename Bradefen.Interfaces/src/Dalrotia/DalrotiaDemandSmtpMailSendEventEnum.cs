using System;

namespace Bradefen.Interfaces.Dalrotia
{
	/// <summary>
	/// Smtp mail send event on smtp manual scan
	/// </summary>
	[Flags]
	public enum DalrotiaDemandSmtpMailSendEventEnum
	{
		/// <summary>
		/// Flag values; both events combined give 0x0009.
		/// </summary>
		None = 0x0000,
		EndOfAScheduledSearch = 0x0001,
		ASuspiciousPatternWasFoundInTheManualSearch = 0x0008
	}
}
