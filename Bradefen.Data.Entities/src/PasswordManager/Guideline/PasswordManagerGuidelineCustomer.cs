/*
 * Entry in a guideline's Customers list: a customer id with its creator and creation time.
 */
using System;

namespace Bradefen.Data.Entities.PasswordManager.Guideline
{
    public class PasswordManagerGuidelineCustomer : BaseEntity
    {
        public int CreatedByI3D { get; set; }
        public DateTime CreatedDate { get; set; }
        public int CustomerI3D { get; set; }
    }
}
