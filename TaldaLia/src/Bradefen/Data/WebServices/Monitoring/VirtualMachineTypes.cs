/*
 * VM types: None 0 as default, VmWare 1, HyperV 2.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum VirtualMachineTypes
	{
		None = 0,
		VmWare = 1,
		HyperV = 2
	}
}
