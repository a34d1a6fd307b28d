/*
 * Pairs raw file bytes with the path they belong to. The parameterless constructor leaves both
 * null, and the other constructor sets both at once.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.BookKeeping
{
    [DataContract]
    public class BookKeepingExportFileInfoDTO
    {
        [DataMember]
        public byte[] FileData { get; set; }
        [DataMember]
        public String FilePath { get; set; }

        public BookKeepingExportFileInfoDTO() { }

        public BookKeepingExportFileInfoDTO(byte[] fileData, String filePath)
        {
            this.FileData = fileData;
            this.FilePath = filePath;
        }
    }
}
