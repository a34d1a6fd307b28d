/*
 * Report limit modes with explicit values 0 to 2, so NoLimit is the default 0.
 */
namespace Bradefen.Interfaces.Dalrotia {
	public enum DalrotiaReportsLimitModeEnum : int {
		NoLimit = 0,
		DeleteAllReportsOlderThan = 1,
		LimitNumberToMaximum = 2,
	}
}
