/*
 * In decimal the codes are 10, 20, 40, 50 and 60; there is no Flags attribute and no zero member.
 */
namespace Bradefen.Interfaces.Dalrotia
{
	public enum DalrotiaExcludedMimeType
	{
		VideoFiles = 0x0014,
		AudioFiles = 0x000a,
		Archive = 0x0028,
		DigitalDocuments = 0x0032,
		ExecutableFiles = 0x003c
	}
}
