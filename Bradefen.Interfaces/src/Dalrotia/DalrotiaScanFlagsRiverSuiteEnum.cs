/*
 * Flags set of mail scan options, one bit per option, combinable with |; 0 means no option is set.
 */
using System;

namespace Bradefen.Interfaces.Dalrotia {
	[Flags]
	public enum DalrotiaScanFlagsRiverSuiteEnum : int {
		DontScanMails = 0,// 0x000000
		SearchIncommingEmails = 1,// 0x000001
		CheckPop3 = 2,// 0x000002
		CheckImap = 4,// 0x000004
		CheckOutgoingMails = 8,// 0x000008
	}
}
