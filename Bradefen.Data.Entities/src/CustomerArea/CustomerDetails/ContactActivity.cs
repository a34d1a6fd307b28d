namespace Bradefen.Data.Entities.CustomerArea.CustomerDetails
{
    /// <summary>
    /// Contact activities
    /// </summary>
    /// <remarks>Entity: ContactActivity; 253;BradefenProduction.ContactActivity</remarks>
    public class ContactActivity : BaseEntity
    {
        /// <summary>
        /// Gets or sets the name
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// Gets or sets the state
        /// </summary>
        public virtual int State { get; set; }
    }
}
