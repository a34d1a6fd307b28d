namespace Bradefen.Data.Entities.Administration.AppGroupCustomerAdministration
{
    /// <summary>
    /// Customer assigned to an (AppGroup) white list
    /// </summary>
    public class AppGroupCustomerAssignment : BaseEntity
    {
        /// <summary>
        /// Assignment
        /// </summary>
        public virtual int AppGroupListI3D { get; set; }

        /// <summary>
        /// Connected customer
        /// </summary>
        public virtual int CustomerI3D { get; set; }
    }
}
