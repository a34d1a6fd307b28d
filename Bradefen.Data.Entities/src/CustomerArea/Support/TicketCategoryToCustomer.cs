namespace Bradefen.Data.Entities.CustomerArea.Support
{
    /// <summary>
    /// Assigns a ticket category to a customer
    /// </summary>
    public class TicketCategoryToCustomer : BaseEntity
    {
        /// <summary>
        /// Gets or sets CustomerI3D
        /// </summary>
        public virtual int CustomerI3D { get; set; }

        /// <summary>
        /// Gets or sets TicketCategoryI3D
        /// </summary>
        public virtual int TicketCategoryI3D { get; set; }
    }
}
