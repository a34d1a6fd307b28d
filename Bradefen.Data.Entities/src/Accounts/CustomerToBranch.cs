/*
 * Assigns a customer number to a branch with its own bookkeeping number; the exporting user id and
 * the export date are nullable, while the Exported flag is not.
 */
using System;

namespace Bradefen.Data.Entities.Accounts
{
    public class CustomerToBranch : BaseEntity
    {
        public virtual int CustomerNumber { get; set; }
        public virtual int BranchI3D { get; set; }
        public virtual string BookKeepingNumber { get; set; }
        public virtual bool Exported { get; set; }
        public virtual int? ExportedByI3D { get; set; }
        public virtual DateTime? ExportedDate { get; set; }
    }
}
