/*
 * Wraps a single int Value in a class.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

public class intList
{
    public int Value { get; set; }
}
