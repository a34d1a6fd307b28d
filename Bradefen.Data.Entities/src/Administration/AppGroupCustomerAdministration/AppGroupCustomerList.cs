namespace Bradefen.Data.Entities.Administration.AppGroupCustomerAdministration
{
    /// <summary>
    /// Lists for the assignment of customers to AppGroups with white lists
    /// </summary>
    public class AppGroupCustomerList : BaseEntity
    {
        /// <summary>
        /// Name
        /// </summary>
        public virtual string Name { get; set; }
    }
}
