/*
 * Extends the telemarketing preview with counts of open, accepted and declined commitments and a
 * directory key. It is the detail form, while the paged list carries previews.
 */
using Bradefen.Data.WebServices.Administration.Employees;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Marketing
{
    [DataContract]
    public class TelemarketingDTO : TelemarketingPreviewDTO
    {
        [DataMember]
        public int CommitmentStatisticOpen { get; set; }
        [DataMember]
        public int CommitmentStatisticAccepted { get; set; }
        [DataMember]
        public int CommitmentStatisticDeclined { get; set; }
        [DataMember]
        public int DirectoryI3D { get; set; }

    }

}
