namespace Bradefen.Data.Entities.Accounts
{
    /// <summary>
    /// A Name with an int State, the same shape as the other producer classes.
    /// </summary>
    public class PcProducer : BaseEntity
    {
        /// <summary>
        /// The name
        /// </summary>
        public virtual string Name { get; set; }
		/// <summary>
        /// The produce state
        /// </summary>
        public virtual int State { get; set; }
    }
}
