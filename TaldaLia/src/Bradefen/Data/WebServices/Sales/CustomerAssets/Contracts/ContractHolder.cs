namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Contracts
{
    /// <summary>
    /// Numbering starts at 1; zero is no holder kind.
    /// </summary>
    public enum ContractHolder
    {
        /// <summary>
        /// Here "customer" means the end customer.
        /// </summary>
        chCustomer = 1, //In diesem Fall meint Kunde den Endkunden

        chContractKind = 2,

        chBranch = 3
    }
}
