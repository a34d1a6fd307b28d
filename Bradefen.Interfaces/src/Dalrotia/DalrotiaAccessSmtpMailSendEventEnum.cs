using System;

namespace Bradefen.Interfaces.Dalrotia
{
	/// <summary>
	/// Smtp access mail send event
	/// </summary>
	[Flags]
	public enum DalrotiaAccessSmtpMailSendEventEnum
	{
		/// <summary>
		/// Flag values; they combine with bitwise OR and None means no event.
		/// </summary>
		None = 0x0000,
		ASuspiciousPatternWasFoundDuringTheRealtimeSearch = 0x0008,
		ACriticalErrorHasOccurredWithinTheRealtimeScanner = 0x0010
	}
}
