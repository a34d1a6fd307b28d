/*
 * Customer excluded from a guideline, with its creator and creation time. Unlike the list entries,
 * it names its guideline itself through GuidelineI3D.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;

namespace Bradefen.Data.Entities.PasswordManager.Guideline
{
    public class PasswordManagerGuidelineExcludedCustomer : BaseEntity
    {
        public int CreatedByI3D { get; set; }
        public DateTime CreatedDate { get; set; }
        public int GuidelineI3D { get; set; }
        public int CustomerI3D { get; set; }
    }
}
