/*
 * Plain entity holding two flags and a text; unlike its neighbours, its properties are not
 * virtual.
 */
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Data.Entities.Sales.Receipts.DeliveryNotes;

public class Var1ControllingAttachment : BaseEntity
{
	public bool DeliveryNote { get; set; }
	public string Text { get; set; }
	public bool State { get; set; }
}
