/*
 * Links one account to one account type, optionally to customer or supplier data, holding both I3D
 * values and the linked objects, which nothing here keeps in step.
 */
namespace Bradefen.Interfaces.Accounts
{
    public interface IAccountTypeToAccount : IBaseEntity
    {
        int AccountTypeI3D { get; set; }
        int AccountI3D { get; set; }
        int? AccountCustomerI3D { get; set; }
        int? AccountSupplierI3D { get; set; }

        IAccountType AccountType { get; set; }
        IAccountCustomer CustomerData { get; set; }
        IAccountSupplier SupplierData { get; set; }
    }
}
