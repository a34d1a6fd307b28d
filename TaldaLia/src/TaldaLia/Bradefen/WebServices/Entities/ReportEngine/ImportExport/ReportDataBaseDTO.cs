using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine.ImportExport
{
    [DataContract]
    public class ReportDataBaseDTO : NodeBaseEntityDTO
    {
        /// <summary>
        /// Description starts empty rather than null; ReportArray stays null until it is assigned.
        /// </summary>
        public ReportDataBaseDTO()
        {
            this.Description = String.Empty;
        }

        /// <summary>
        /// Copies Description and the report bytes through ReportBase64; a null source ReportArray
        /// is copied as null.
        /// </summary>
        public ReportDataBaseDTO(ReportDataBaseDTO dataBase)
            : base(dataBase)
        {
            this.Description = dataBase.Description;
            this.ReportBase64 = dataBase.ReportBase64;
        }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public byte[] ReportArray { get; set; }

        [DataMember]
        public string ReportBase64
        {
            // ReportArray is the only stored value; this property serializes it as Base64 text. A
            // null ReportArray reads as null and a null value sets it to null; a malformed value
            // makes the setter throw.
            get { return this.ReportArray == null ? null : Convert.ToBase64String(this.ReportArray); }
            set { this.ReportArray = value == null ? null : Convert.FromBase64String(value); }
        }
    }
}
