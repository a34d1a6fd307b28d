/*
 * Holds a single int in a settable Value property.
 */
namespace Bradefen.BusinessLogic.Sales.Customers
{
    public class intList
    {
        public int Value { get; set; }
    }
}
