namespace Bradefen.Data.Entities.Administration.AppGroupCustomerAdministration
{
    /// <summary>
    /// Assigns customer lists (whit lists) to DataControl AppGroups
    /// </summary>
    public class AppGroupCustomerListToAppGroupAssignment : BaseEntity
    {
        /// <summary>
        /// Connected DataControl AppGroup
        /// </summary>
        public virtual int AppGroupI3D { get; set; }

        /// <summary>
        /// Customer list
        /// </summary>
        public virtual int AppGroupCustomerListI3D { get; set; }

        /// <summary>
        /// Whether the assignment is a whitelist or blacklist
        /// </summary>
        public virtual bool IsBlacklist { get; set; }
    }
}
