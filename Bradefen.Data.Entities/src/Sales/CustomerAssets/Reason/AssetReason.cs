/*
 * Reason text for one asset kind, with a mandatory flag and an integer status.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Reason;

public class AssetReason : BaseEntity
{
    public virtual bool IsMandatory { get; set; }
    public virtual int Status { get; set; }
    public virtual BradefenObjectKindNumeric AssetType { get; set; }
    public virtual string ReasonText { get; set; }
}
