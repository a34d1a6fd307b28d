/*
 * Text module types with explicit values that don't follow source order: AP_ members take 0 to 11
 * and 24 to 34, AN_ take 12 to 17, AB_ take 18 to 23.
 */
namespace Bradefen.Data.Entities.TextModuleArea
{
	public enum TextModuleType
	{
		AP_NONE = 0,
		AP_ANFRAGE = 1,
		AP_AUFTRAG = 2,
		AP_LIEFERSCHEIN = 3,
		AP_RECHNUNG = 4,
		AP_ABHOLSCHEIN = 5,
		AP_GUTSCHRIFT = 6,
		AP_OPOS = 7,
		AP_MAHNUNG1 = 8,
		AP_MAHNUNG2 = 9,
		AP_MAHNUNG3 = 10,
		AP_ANGEBOT = 11,
		AP_BESTELLUNG = 24,
		AP_WARENEINGANG = 25,
		AP_KALKULATION = 26,
		AP_RUECKSENDUNG = 27,
		AP_HELPDESK_INTERN_ANREDE = 28,
		AP_HELPDESK_INTERN_ABREDE = 29,
		AP_HELPDESK_EXTERN_ANREDE = 30,
		AP_HELPDESK_EXTERN_ABREDE = 31,
		AP_LIEFERANTENGUTSCHRIFT = 32,
		AP_HELPDESK_ANDERE_ANREDE = 33,
		AP_HELPDESK_ANDERE_ABREDE = 34,

		/// <summary>
		/// AN_ values 12 to 17 fill the range between AP_ANGEBOT at 11 and the AB_ members from 18.
		/// </summary>
		AN_ANGEBOT = 12,
		AN_AUFTRAG = 13,
		AN_LIEFERSCHEIN = 14,
		AN_ABHOLSCHEIN = 15,
		AN_RECHNUNG = 16,
		AN_GUTSCHRIFT = 17,

		AB_ANGEBOT = 18,
		AB_AUFTRAG = 19,
		AB_LIEFERSCHEIN = 20,
		AB_ABHOLSCHEIN = 21,
		AB_RECHNUNG = 22,
		AB_GUTSCHRIFT = 23,

		// Used by callers, with no value anywhere in the tree: guessed values from 35 on, above every other member.
		Internal_FormalText_InternalTouch_Beginning = 35, Internal_FormalText_InternalTouch_End, External_FormalText_InternalTouch_Beginning, External_FormalText_InternalTouch_End,
		/// <summary>
		/// Implicit numbering carries on from 35, so these two are 39 and 40, and
		/// External_FormalText_InternalTouch_End on the line above is 38.
		/// </summary>
		Internal_FormalText_InternalTouchAfterClosing_Beginning, Internal_FormalText_InternalTouchAfterClosing_End,
	}
}
