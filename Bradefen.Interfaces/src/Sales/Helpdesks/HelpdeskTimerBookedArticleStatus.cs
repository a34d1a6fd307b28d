/*
 * States of an article booked from a helpdesk timer; CanBeDeleted is zero.
 */
namespace Bradefen.Interfaces.Sales.Helpdesks
{
    public enum HelpdeskTimerBookedArticleStatus
    {
        CanBeDeleted,
        ReceiptIsClosed,
        TransferredInOtherReceipt
    }
}
