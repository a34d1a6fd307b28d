/*
 * Explicitly numbered participant kinds: six advisers from 0 to 5, then Department 6 and Employee
 * 7.
 */
namespace Bradefen.Interfaces.Sales.Marketing
{
    public enum TelemarketingParticipantKind
    {
        Adviser1 = 0,
        Adviser2 = 1,
        Adviser3 = 2,
        Adviser4 = 3,
        Adviser5 = 4,
        Adviser6 = 5,
        Department = 6,
        Employee = 7
    }
}
