/*
 * Email choice when picking: none (0), without window (1) or with window (2).
 */
namespace Bradefen.Interfaces.Logistics.LogisticSettings
{
    public enum PickSendEmail
    {
        SendNoEmail = 0,
        SendEmailWithoutWindow = 1,
        SendEmailWithWindow = 2
    }
}
