using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.CustomerArea.CustomerDetails
{
    /// <summary>
    /// Describes a customer ancestry
    /// </summary>
    [Serializable]
    [DataContract]
    public class CustomerAncestry : PersistedEntity
    {
        /// <summary>
        /// Gets or sets the I3D
        /// </summary>
        [DataMember]
        public virtual int I3D { get; set; }

        /// <summary>
        /// Gets or sets the ShortText
        /// </summary>
        [DataMember]
        public virtual string ShortText { get; set; }

        /// <summary>
        /// Gets or sets the Text
        /// </summary>
        [DataMember]
        public virtual string Text { get; set; }

        /// <summary>
        /// Gets or sets the State
        /// </summary>
        [DataMember]
        public virtual int Status { get; set; }
    }
}
