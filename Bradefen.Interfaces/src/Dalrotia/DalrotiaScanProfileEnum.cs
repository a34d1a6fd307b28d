/*
 * Nine scan profiles, implicitly numbered from AllDisks 0 to PresetSetup 8.
 */
namespace Bradefen.Interfaces.Dalrotia {
	public enum DalrotiaScanProfileEnum {
		AllDisks,
		AllDrives,
		MyDocs,
		Process,
		RmDisks,
		SysDir,
		SysScan,
		RootKit,
		PresetSetup
	}
}
