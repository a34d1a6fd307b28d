/*
 * Filter a caller sends to select files for a special DMS sync: a date range, a kind, and optional
 * limits by upload state, by branches and by whether file data is loaded.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.FileManagement
{
    [DataContract]
    public class SpecialDMSSyncFileFilter
    {
        [DataMember]
        public DateTime? FromDate { get; set; }
        [DataMember]
        public DateTime? ToDate { get; set; }
        [DataMember]
        public SpecialDMSSyncFiles Kind { get; set; }
        /// <summary>
        /// Nullable, so null is a third state next to true and false.
        /// </summary>
        [DataMember]
        public Boolean? OnlyNotUploadedFiles { get; set; }

        [DataMember]
        public IList<Int32> BranchI3Ds { get; set; }

        [DataMember]
        public Boolean? DontLoadFileData { get; set; }
    }
}
