using Bradefen.Data.Entities.Center.Hardware;
using Bradefen.Data.Entities.Center.Security;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.Masterdata.General;
using Bradefen.Data.Entities.Orders.RMA;
using Bradefen.Data.Entities.Templates.Columns;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Masterdata.General;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Data.Entities.Sales.Receipts.DeliveryNotes;

/// <summary>
/// Plain, non-virtual properties, unlike the other entities here, so any lazy-loading proxy cannot
/// intercept them.
/// </summary>
public class Var1ControllingAttachment : BaseEntity
{
	public bool DeliveryNote { get; set; }
	public string Text { get; set; }
	public bool State { get; set; }
}
