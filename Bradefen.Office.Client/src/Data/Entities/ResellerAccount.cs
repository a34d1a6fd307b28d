namespace Bradefen.Office.Client.Data.Entities
{
    /// <summary>
    /// Reseller account described only by its type.
    /// </summary>
    public class ResellerAccount : Entity
    {
        /// <summary>
        /// Used for the type.
        /// </summary>
        public virtual ResellerType Type { get; set; }
    }
}
