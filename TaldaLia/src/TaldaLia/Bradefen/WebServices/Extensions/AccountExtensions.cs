/*
 * Pulls the customer or supplier detail out of an account and returns false when the account, its
 * type list, the matching entry or that entry's detail is null.
 */
using System.Linq;
using Bradefen.Interfaces.Accounts;
using TaldaLia.Bradefen.WebServices.Entities.Accounts;

namespace TaldaLia.Bradefen.WebServices.Extensions
{
    public static class AccountExtensions
    {
        public static bool TryGetCustomerData(this AccountDTO self, out AccountCustomerDTO customerData)
        {
            // Only the first entry of the wanted kind is read, so a later duplicate is ignored
            // even if the first has no detail.
            customerData = self?.AccountTypes?.FirstOrDefault(f => f.AccountType?.Kind == AccountTypeKind.Customer)?.CustomerData;
            return customerData != null;
        }

        public static bool TryGetSupplierData(this AccountDTO self, out AccountSupplierDTO supplierData)
        {
            supplierData = self?.AccountTypes?.FirstOrDefault(f => f.AccountType?.Kind == AccountTypeKind.Supplier)?.SupplierData;
            return supplierData != null;
        }
    }
}
