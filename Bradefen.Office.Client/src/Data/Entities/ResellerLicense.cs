namespace Bradefen.Office.Client.Data.Entities
{
    /// <summary>
    /// Links a reseller type to a license; Optional marks whether that type need not take it.
    /// </summary>
    public class ResellerLicense : Entity
    {
        /// <summary>
        /// Used for the type.
        /// </summary>
        public virtual ResellerType Type { get; set; }

        /// <summary>
        /// Whether this license is optional.
        /// </summary>
        public virtual bool Optional { get; set; }
    }
}
