/*
 * Mail channels with fixed values; Outlook is the default 0.
 */
namespace Bradefen.Interfaces.Mail.Enums
{
    public enum BradefenMailType
    {
        Outlook = 0,
        Webservice = 1,
        Tobit = 2,
        MAPI = 3
    }
}
