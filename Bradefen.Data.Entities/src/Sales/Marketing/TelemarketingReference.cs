/*
 * Ties one referenced record to a telemarketing campaign: ReferenceType says what kind
 * ReferenceI3D points to, ParentI3D holds a parent id, and Status, flag and status-text ids hold
 * its state.
 */
namespace Bradefen.Data.Entities.Sales.Marketing
{
    public class TelemarketingReference : BaseEntity
    {
        public virtual int TelemarketingI3D { get; set; }
        public virtual int ParentI3D { get; set; }
        public virtual TelemarketingReferenceKind ReferenceType { get; set; }
        public virtual int ReferenceI3D { get; set; }
        public virtual TelemarketingStatus Status { get; set; }
        public virtual string Search { get; set; }
        public virtual int FlagI3D { get; set; }
        public virtual int TelemarketingStatusTextI3D { get; set; }

        public virtual string Caption { get; set; }
    }
}
