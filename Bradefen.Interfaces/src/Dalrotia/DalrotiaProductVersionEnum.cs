/*
 * Product ids with Description display names. The values are explicit and not consecutive, with
 * NoDalrotia as 0 and an empty Description. A member added without its own number would take the
 * previous value plus one, for example 211 after DalrotiaAntivirusServer.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.Dalrotia {
	public enum DalrotiaProductVersionEnum {
		[Description("")]NoDalrotia = 0,
		[Description("Dalrotia 14 Desktop")]Dalrotia14Desktop = 3,
		[Description("Dalrotia Free Antivirus")]DalrotiaFreeAntivirus = 57,
		[Description("Dalrotia Antivirus Pro")]DalrotiaAntivirusPro = 150,
		[Description("Dalrotia Antivirus")]DalrotiaAntivirus = 208,
		[Description("Dalrotia Antivirus Server")]DalrotiaAntivirusServer = 210,
	}
}
