/*
 * Mail scan modes built from the bit values 0x11, 0x21 and 0x2, but without a Flags attribute, so
 * ToString on an unlisted combination prints only its number.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.Dalrotia {
	public enum DalrotiaScanFlagsEnum {
		[Description("Mails nicht scannen")]DontScanMails = 0,
		[Description("Nur POP3 scannen")]ScanPop3Only = 0x11,
		[Description("Nur IMAP scannen")]ScanImap3Only = 0x21,
		/// <summary>
		/// 0x11 and 0x21 share bit 0x1, so | gives 0x31 (49) where + would give 0x32. The later +
		/// sums add values that share no bits, so they equal |: 0x23 is 35 and 0x13 is 19. The
		/// triple | gives 0x33, which is 51.
		/// </summary>
		[Description("IMAP und POP3 scannen")]ScanImapAndPop3 = 0x11 | 0x21,
		[Description("Nur abgehende Mails scannen")]ScanOutgoingMailsOnlySmtp = 0x2,
		[Description("Nur abgehende Mails scannen")]ScanIncomingImapAndOutgoing = 0x21 + 0x2,
		[Description("Ankommende und abgehende Mails scannen")]ScanIncomingAndOutgoingMails = 0x11 | 0x21 | 0x2,
		[Description("Ankommende (POP3) und abgehende Mails scannen")]ScanIncomingPop3AndOutgoing = 0x11 + 0x2

	}
}
