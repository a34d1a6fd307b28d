/*
 * Kinds of contact option, with UNKNOWN as a separate member.
 */
namespace Bradefen.Core.ImprintParser.DataModel;

public enum ContactOptionType
{
	PHONE,
	MOBILE,
	FAX,
	EMAIL,
	WEB,
	UNKNOWN
}
