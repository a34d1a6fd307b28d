/*
 * Links a customer to a password-manager category, with who created the link and when.
 */
using System;

namespace Bradefen.Data.Entities.PasswordManager
{
    public class PasswordManagerCustomerCategory : BaseEntity
    {
        public int CreatedByI3D { get; set; }
        public DateTime CreatedDate { get; set; }
        public int CustomerI3D { get; set; }
        public int CategoryI3D { get; set; }
    }
}
