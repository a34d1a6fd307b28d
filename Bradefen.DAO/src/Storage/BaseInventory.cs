/*
 * Declares an empty class with no members in the storage mappings namespace.
 */
namespace Bradefen.DAO.Mappings.Storage
{
    public class BaseInventory
    {
    }
}
