/*
 * Firewall entry holding a profile name with a bool Status, plus I3D and DeviceI3D numbers.
 */
namespace Bradefen.Interfaces.Dalrotia {
	public interface IAssetManagementFirewallStatus {
		int I3D { get; set; }
		string ProfileName { get; set; }
		bool Status { get; set; }
		int DeviceI3D { get; set; }
	}
}
