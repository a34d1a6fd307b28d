/*
 * Contract for contact data types that render themselves as text.
 */
namespace Bradefen.Core.ImprintParser.DataModel;

public interface IContactDataToString
{
	string DataToString();
}
