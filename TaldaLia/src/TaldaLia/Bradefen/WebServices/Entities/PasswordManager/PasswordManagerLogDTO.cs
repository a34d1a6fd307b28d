using Bradefen.Interfaces.PasswordManager;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.PasswordManager
{
    /// <summary>
    /// Represents a passwordmanager log.
    /// </summary>
    [DataContract]
    public class PasswordManagerLogDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the created by.
        /// </summary>
        /// <value>
        /// The created by.
        /// </value>
        [DataMember]
        public int CreatedByI3D { get; set; }

        /// <summary>
        /// Gets or sets the created date.
        /// </summary>
        /// <value>
        /// The created date.
        /// </value>
        [DataMember]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets the kind of the required action.
        /// </summary>
        /// <value>
        /// The kind of the action.
        /// </value>
        [DataMember]
        public PasswordManagerLogActionKind ActionKind { get; set; }

        /// <summary>
        /// Gets or sets the item i3d.
        /// </summary>
        /// <value>
        /// The item i3d.
        /// </value>
        [DataMember]
        public int ItemI3D { get; set; }

        /// <summary>
        /// Gets or sets the property i3d.
        /// </summary>
        /// <value>
        /// The property i3d.
        /// </value>
        [DataMember]
        public int? PropertyI3D { get; set; }

        /// <summary>
        /// Gets or sets the value i3d.
        /// </summary>
        /// <value>
        /// The value i3d.
        /// </value>
        [DataMember]
        public int? ValueI3D { get; set; }

        /// <summary>
        /// Gets or sets the old value.
        /// </summary>
        /// <value>
        /// The old value.
        /// </value>
        [DataMember]
        public string OldValue { get; set; }

        /// <summary>
        /// Gets or sets the new value.
        /// </summary>
        /// <value>
        /// The new value.
        /// </value>
        [DataMember]
        public string NewValue { get; set; }

        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        /// <value>
        /// The comment.
        /// </value>
        [DataMember]
        public string Comment { get; set; }
    }
}
