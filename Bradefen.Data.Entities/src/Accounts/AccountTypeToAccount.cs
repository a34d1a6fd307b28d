/*
 * Links an account to an account type by id, with optional customer or supplier data ids, and
 * holds the matching navigation properties alongside the ids.
 */
namespace Bradefen.Data.Entities.Accounts
{
    public class AccountTypeToAccount : BaseEntity
    {
        public virtual int AccountTypeI3D { get; set; }
        public virtual int AccountI3D { get; set; }
        public virtual int? AccountCustomerI3D { get; set; }
        public virtual int? AccountSupplierI3D { get; set; }
        public virtual AccountType AccountType { get; set; }
        public virtual AccountCustomer CustomerData { get; set; }
        public virtual AccountSupplier SupplierData { get; set; }
    }
}
