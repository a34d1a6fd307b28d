namespace Bradefen.Data.Entities.Accounts
{
    /// <summary>
    /// Zone and State are both nullable, so a record may hold neither. Zone values outside 1 to 3
    /// are not rejected here.
    /// </summary>
    public class ApproachZone : BaseEntity
    {
        /// <summary>
        /// Define the zone (1 = hot zone, 2 = warm zone, 3 = cold zone)
        /// </summary>
        public virtual int? Zone { get; set; }

        /// <summary>
        /// Identify the approach zone of the customer
        /// </summary>
        public virtual int? State { get; set; }

        /// <summary>
        /// A comment inserted by the user
        /// </summary>
        public virtual string Comment { get; set; }
    }
}
