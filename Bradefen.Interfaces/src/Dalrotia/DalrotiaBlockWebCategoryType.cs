/*
 * Four categories numbered 1 to 4; no member is 0, so an unset value has no name.
 */
namespace Bradefen.Interfaces.Dalrotia
{
	public enum DalrotiaBlockWebCategoryType
	{
		SpamUrls = 1,
		Malware = 2,
		PhishingUrls = 3,
		Deception = 4
	}
}
