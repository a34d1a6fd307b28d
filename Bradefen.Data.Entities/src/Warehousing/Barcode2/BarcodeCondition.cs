/*
 * Names a barcode condition with a caption, a whole-number percentage, and IsActive and IsDefault
 * flags.
 */
namespace Bradefen.Data.Entities.Warehousing.Barcode2;

public class BarcodeCondition : BaseEntity
{
    public virtual string? Caption { get; set; }
    public virtual int ConditionInPercent { get; set; }
    public virtual bool IsActive { get; set; }
    public virtual bool IsDefault { get; set; }
}
