/*
 * Reports the outcome for one saved file as a WCF data contract: the file name, a message text and
 * an integer State.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.FileManagement
{
    [DataContract]
    public class EDISaveResultDTO
    {
        [DataMember]
        public String FileName { get; set; }

        [DataMember]
        public String Message { get; set; }

        /// <summary>
        /// State is a plain Int32 rather than an enum, so the contract gives its values no names.
        /// </summary>
        [DataMember]
        public Int32 State { get; set; }
    }
}
