/*
 * Holds a text with a TelemarketingStatus, a colour string and the owning campaign id.
 */
namespace Bradefen.Data.Entities.Sales.Marketing
{
    public class TelemarketingText : BaseEntity
    {
        public virtual string Text { get; set; }
        public virtual TelemarketingStatus State { get; set; }
        public virtual string Color { get; set; }
        public virtual int TelemarketingI3D { get; set; }
    }
}
