using System;

namespace Bradefen.Data.Entities.CustomerArea.CustomerDetails
{
    /// <summary>
    /// Represents a business line
    /// </summary>
    [Serializable]
    public class BusinessLine : PersistedEntity
    {
        /// <summary>
        /// The id
        /// </summary>
        public virtual int I3D { get; set; }

        /// <summary>
        /// Gets or sets the name
        /// </summary>
        public virtual string Name { get; set; }
    }
}
