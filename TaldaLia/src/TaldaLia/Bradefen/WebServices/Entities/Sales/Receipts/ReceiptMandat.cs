/*
 * Holds a named bank record with bank name, IBAN, BIC and default and active flags, on top of the
 * members of BaseDTO from Bradefen.Data.WebServices.
 */
using Bradefen.Data.WebServices;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    public class ReceiptMandat : BaseDTO
    {
        public bool IsDefault { get; set; }

        public string Name { get; set; }

        public bool IsActive { get; set; }

        public string BankName { get; set; }

        public string IBAN { get; set; }

        public string BIC { get; set; }
    }
}
