/*
 * Four customer kinds, Trader at zero and InterestedPerson at three.
 */
namespace Bradefen.Interfaces.Sales.Customers
{
    public enum CustomerKindEnum
    {
        Trader,
        EndCustomer,
        BusinessClient,
        InterestedPerson
    }
}
