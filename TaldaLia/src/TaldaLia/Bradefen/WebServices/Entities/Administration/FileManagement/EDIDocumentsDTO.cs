/*
 * Pairs a file name with its content as a WCF data contract, with the bytes sent inline as one
 * byte array.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.FileManagement
{
    [DataContract]
    public class EDIDocumentsDTO
    {
        [DataMember]
        public String Name { get; set; }

        [DataMember]
        public byte[] FileData { get; set; }
    }
}
