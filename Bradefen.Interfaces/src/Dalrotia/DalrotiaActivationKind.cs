/*
 * Two activation kinds; Masterkey is 0, the value an unset field holds.
 */
namespace Bradefen.Interfaces.Dalrotia
{
	public enum DalrotiaActivationKind
	{
		Masterkey = 0,
		OTC = 1
	}
}
