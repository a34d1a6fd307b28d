using System;


namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{
    /// <summary>
    /// Data transport object for CustomersToBranch links
    /// </summary>
    public class CustomerToBranchDTO : BaseDTO
    {
        /// <summary>
        /// Customer number
        /// </summary>
       public int CustomerNumber { get; set; }

        /// <summary>
        /// Id of branch (I3D)
        /// </summary>
        public int BranchI3D { get; set; }

        /// <summary>
        /// Bookkeepiing number
        /// </summary>
        public string BookKeepingNumber { get; set; }

        /// <summary>
        /// Is the link exported to bookkeeping?
        /// </summary>
        public bool Exported { get; set; }

        /// <summary>
        /// Id of user who exported data
        /// </summary>
        public Nullable<int> ExportedByI3D { get; set; }

        /// <summary>
        /// Export date
        /// </summary>
        public Nullable<DateTime> ExportedDate { get; set; }
    }
}
