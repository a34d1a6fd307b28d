/*
 * Start fields numbered 0 to 6 by declaration order, FulltextSearch first; reordering members
 * renumbers them.
 */
namespace Bradefen.Interfaces.EmployeeArea
{
    public enum AddressRegisterCaretStartpoint
    {
        FulltextSearch,
        Matchcode,
        Name,
        ContactPersonLastName,
        AccountNumber,
        CustomerNumber,
        SupplierNumber
    }
}
