using System;

namespace Bradefen.Data.Entities.CustomerArea.CustomerDetails
{
    /// <summary>
    /// Describes a customer interest
    /// </summary>
    [Serializable]
    public class CustomerInterest : PersistedEntity
    {
        /// <summary>
        /// Gets or sets the I3D
        /// </summary>
        public virtual int I3D { get; set; }

        /// <summary>
        /// Gets or sets the customer
        /// </summary>
        public virtual Customer Customer { get; set; }

        /// <summary>
        /// Gets or sets the interest
        /// </summary>
        public virtual Interest Interest { get; set; }

        /// <summary>
        /// Gets or sets the account kind
        /// </summary>
        public virtual int AccountKind { get; set; }
    }
}
