using System;

namespace Bradefen.Data.Entities.CustomerArea.CustomerDetails
{
    /// <summary>
    /// Describes a customer business line
    /// </summary>
    [Serializable]
    public class CustomerBusinessLine : PersistedEntity
    {
        /// <summary>
        /// Gets or sets the id
        /// </summary>
        public virtual int I3D { get; set; }

        /// <summary>
        /// Gets or sets the customer
        /// </summary>
        public virtual Customer Customer { get; set; }

        /// <summary>
        /// Gets or sets the business line
        /// </summary>
        public virtual BusinessLine BusinessLine { get; set; }

        /// <summary>
        /// Gets or sets the account kind
        /// </summary>
        public virtual int AccountKind { get; set; }
    }
}
