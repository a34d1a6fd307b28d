namespace Bradefen.Data.Entities.Accounts.HotlineArea
{
    /// <summary>
    /// Customer-specific entry belonging to one HotlineCustomCategory, referenced through
    /// HotlineCustomCategoryI3D.
    /// </summary>
    public class HotlineCustomItem : BaseEntity
    {
        /// <summary>
        /// Bezeichnung des Datensatzes
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// I3D of the category
        /// </summary>
        public virtual int HotlineCustomCategoryI3D { get; set; }

        /// <summary>
        /// Datensatz ist aktiv
        /// </summary>
        public virtual bool IsActive { get; set; }
        
        /// <summary>
        /// Customer
        /// </summary>
        public virtual int CustomerI3D { get; set; }

        /// <summary>
        /// From who the entry is
        /// </summary>
        public virtual int? EditorI3D { get; set; }
    }
}
