namespace Bradefen.Data.Entities.CustomerArea.RmaArea
{
    /// <summary>
    /// Represents an rma send kind
    /// </summary>
    /// <remarks>Entity: RmaSendKind; 253;BradefenProduction.RmaSendKind</remarks>
    public class RmaSendKind : BaseEntity
    {
        /// <summary>
        /// Gets or sets the name
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// Gets or sets whether this send kind is active
        /// </summary>
        public virtual bool IsActive { get; set; }
    }
}
