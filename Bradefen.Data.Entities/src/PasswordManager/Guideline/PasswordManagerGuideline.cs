/*
 * Rule set for the password manager: on/off and permission flags for sealing, viewing, editing and
 * deleting access data, editing VPN accesses, two-factor and notification. It also holds an
 * optional validity period and lists of linked employees, customers and categories.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.PasswordManager.Guideline
{
    public class PasswordManagerGuideline : BaseEntity
    {
        public int CreatedByI3D { get; set; }
        public int ChangedByI3D { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime ChangedDate { get; set; }
        public bool Deactivated { get; set; }
        public bool SealBreak { get; set; }
        public bool SealingAllowed { get; set; }
        public bool AccessDataEditable { get; set; }
        public bool AccessDataVisible { get; set; }
        public bool AccessDataDeletable { get; set; }
        public bool VPNAccessesEditable { get; set; }
        public bool TwoFactorAuthentification { get; set; }
        public bool Notification { get; set; }
        public bool LimitedValidity { get; set; }
        public DateTime? LimitedValidityDateUntil { get; set; }
        public DateTime? LimitedValidityDateFrom { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// These lists are null until assigned, because nothing here creates them.
        /// </summary>
        public IList<PasswordManagerGuidelineEmployee> Employees { get; set; }
        public IList<PasswordManagerGuidelineCustomer> Customers { get; set; }
        public IList<PasswordManagerGuidelineCategory> Categories { get; set; }
    }
}
