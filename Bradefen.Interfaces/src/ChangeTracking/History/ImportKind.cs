/*
 * Import kinds numbered 1 to 7, each with a German Description text; the enum default 0 names none
 * of them.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.ChangeTracking.History {
	public enum ImportKind : int {
		[Description("Kontakt")]Contact = 1,
		[Description("Kunden")]Customer = 2,
		[Description("Lieferanten")]Supplier = 3,
		[Description("Artikel")]Article = 4,
		[Description("Crm-Aktivitäten")]CrmActivity = 5,
		[Description("Stammblatt")]MasterData = 6,
		[Description("Lizenz")]Plm = 7,
	}
}
