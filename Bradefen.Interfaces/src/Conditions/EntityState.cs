/*
 * Deleted is 0 and Active is 1, so a field that is never set reads as Deleted.
 */
namespace Bradefen.Interfaces.Conditions {
	public enum EntityState : int {
		Deleted = 0,
		Active = 1
	}
}
