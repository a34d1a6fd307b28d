using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.PasswordManager.Guideline
{
    /// <summary>
    /// Represents a PasswordManagerGuideline.
    /// </summary>
    [DataContract]
    public class PasswordManagerGuidelineDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="PasswordManagerGuidelineDTO"/> is deactivated.
        /// </summary>
        [DataMember]
        public bool Deactivated { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [seal break].
        /// </summary>
        /// <value>
        /// <c>true</c> if [seal break]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool SealBreak { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether sealing is [allowed].
        /// </summary>
        /// <value>
        /// <c>true</c> if [sealing allowed]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool SealingAllowed { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [access data editable].
        /// </summary>
        /// <value>
        /// <c>true</c> if [access data editable]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool AccessDataEditable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [access data visible].
        /// </summary>
        /// <value>
        /// <c>true</c> if [access data visible]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool AccessDataVisible { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [access data deletable].
        /// </summary>
        /// <value>
        /// <c>true</c> if [access data deletable]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool AccessDataDeletable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [VPN accesses editable].
        /// </summary>
        /// <value>
        /// <c>true</c> if [VPN accesses editable]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool VPNAccessesEditable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [two factor authentification].
        /// </summary>
        /// <value>
        /// <c>true</c> if [two factor authentification]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool TwoFactorAuthentification { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show warning and notification].
        /// </summary>
        /// <value>
        /// <c>true</c> if [show warning and notification]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool Notification { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [limited validity].
        /// </summary>
        /// <value>
        /// <c>true</c> if [limited validity]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool LimitedValidity { get; set; }

        /// <summary>
        /// Gets or sets the limited validity date until.
        /// </summary>
        /// <value>
        /// The limited validity date until.
        /// </value>
        [DataMember]
        public DateTime? LimitedValidityDateUntil { get; set; }

        /// <summary>
        /// Gets or sets the limited validity date from.
        /// </summary>
        /// <value>
        /// The limited validity date from.
        /// </value>
        [DataMember]
        public DateTime? LimitedValidityDateFrom { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the departments.
        /// </summary>
        /// <value>
        /// The departments.
        /// </value>
        [DataMember]
        public IList<PasswordManagerGuidelineDepartmentDTO> Departments { get; set; }

        /// <summary>
        /// Gets or sets the employees.
        /// </summary>
        /// <value>
        /// The employees.
        /// </value>
        [DataMember]
        public IList<PasswordManagerGuidelineEmployeeDTO> Employees { get; set; }

        /// <summary>
        /// Gets or sets the customers.
        /// </summary>
        /// <value>
        /// The customers.
        /// </value>
        [DataMember]
        public IList<PasswordManagerGuidelineCustomerDTO> Customers { get; set; }

        /// <summary>
        /// Gets or sets the categories.
        /// </summary>
        /// <value>
        /// The categories.
        /// </value>
        [DataMember]
        public IList<PasswordManagerGuidelineCategoryDTO> Categories { get; set; }
    }
}
