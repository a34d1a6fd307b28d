/*
 * Maps the Var1ControllingAttachment entity onto the Var1AnlageControlling table with
 * FluentNHibernate, keyed by I3D, plus three nullable columns.
 */
using Bradefen.Data.Entities.Sales.Receipts.DeliveryNotes;

namespace Bradefen.DAO.Mappings.Sales.Receipts.DeliveryNotes
{
    public class Var1ControllingAttachmentMaps : FluentNHibernate.Mapping.ClassMap<Var1ControllingAttachment>
    {
        public Var1ControllingAttachmentMaps()
        {
            Table("Var1AnlageControlling");
            // No generator is set here, so FluentNHibernate's default identifier strategy decides
            // how I3D is assigned.
            Id(m => m.I3D).Column("I3D");
            Map(m => m.DeliveryNote).Column("Lieferschein").Nullable();
            Map(m => m.Text).Column("Text").Nullable();
            Map(m => m.State).Column("Status").Nullable();
        }
    }
}
