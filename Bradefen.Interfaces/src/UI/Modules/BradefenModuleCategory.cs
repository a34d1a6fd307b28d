/*
 * Categories that group UI modules, numbered by position from MyBradefen = 0 to QM = 16, so
 * reordering changes the numbers.
 */
namespace Bradefen.Interfaces.UI.Modules
{
    public enum BradefenModuleCategory
    {
        MyBradefen,
        Sales,
        Ticket,
        Contract,
        Billing,
        DataExchange,
        Logistic,
        Purchasing,
        Controlling,
        Administration,
        BaseData,
        PasswordManager,
        Help,
        Tests,
        Automate,
        Production,
        QM
    }
}
