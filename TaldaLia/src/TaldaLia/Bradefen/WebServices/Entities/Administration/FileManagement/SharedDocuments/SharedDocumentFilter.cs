/*
 * Search criteria for shared documents as a WCF data contract: lists of I3Ds, tokens, receipt
 * I3Ds, receipt kinds and text module I3Ds, plus three nullable flags for expiry and signing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.FileManagement.SharedDocuments
{
    [DataContract]
    public class SharedDocumentFilter
    {
        /// <summary>
        /// None of the lists is initialized here, so each one stays null unless the sender fills
        /// it.
        /// </summary>
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<string> Tokens { get; set; }

        [DataMember]
        public List<int> ReceiptI3Ds { get; set; }

        [DataMember]
        public List<BradefenObjectKindNumeric> ReceiptKinds { get; set; }
        
        [DataMember]
        public List<int> SalutationI3Ds { get; set; }
        
        [DataMember]
        public List<int> SignatureI3Ds { get; set; }
        
        [DataMember]
        public List<int> ConclusionI3Ds { get; set; }

        [DataMember]
        public Boolean? HasExpireDate { get; set; }

        [DataMember]
        public Boolean? HasExpired { get; set; }

        [DataMember]
        public Boolean? IsSigned { get; set; }
    }
}
