using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.CustomerArea.CustomerDetails
{
    /// <summary>
    ///     Represents a customer classification
    /// </summary>
    [Serializable]
    [DataContract]
    public class CustomerClassification : PersistedEntity
    {
        /// <summary>
        ///     Gets or sets the I3D of the entity
        /// </summary>
        [DataMember]
        public virtual int I3D { get; set; }

        /// <summary>
        ///     Gets or sets the name
        /// </summary>
        [DataMember]
        public virtual string Name { get; set; }

        /// <summary>
        ///     Gets or sets the state
        /// </summary>
        [DataMember]
        public virtual int State { get; set; }
    }
}
