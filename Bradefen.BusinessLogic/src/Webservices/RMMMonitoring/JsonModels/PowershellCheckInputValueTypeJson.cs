/*
 * Lists the input value types for PowerShell checks, with implicit values 0 to 4 in order.
 */
namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring.JsonModels;

internal enum PowershellCheckInputValueTypeJson
{
    Text,
    Date,
    Number,
    Password,
    CustomCategory
}
