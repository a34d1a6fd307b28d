/*
 * A receipt state with a caption and an active flag.
 */
namespace Bradefen.Data.Entities.Sales.Receipts.UserState;

public class ReceiptUserState : BaseEntity
{
    public string Caption { get; set; }

    public bool IsActive { get; set; }
}
