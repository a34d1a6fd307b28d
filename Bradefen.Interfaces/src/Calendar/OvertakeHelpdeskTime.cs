/*
 * Three choices numbered from 1, so the default value 0 matches no member.
 */
namespace Bradefen.Interfaces.Calendar {
	public enum OvertakeHelpdeskTime {
		None = 1,
		All = 2,
		Planned = 3
	}
}
