/*
 * Entry in a guideline's Categories list: a category id with its creator and creation time.
 */
using System;

namespace Bradefen.Data.Entities.PasswordManager.Guideline
{
    public class PasswordManagerGuidelineCategory : BaseEntity
    {
        public int CreatedByI3D { get; set; }
        public DateTime CreatedDate { get; set; }
        public int CategoryI3D { get; set; }
    }
}
