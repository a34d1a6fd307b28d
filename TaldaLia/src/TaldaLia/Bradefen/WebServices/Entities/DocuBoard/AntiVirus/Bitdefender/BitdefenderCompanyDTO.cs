using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus.Bitdefender
{
    [DataContract]
    public class BitdefenderCompanyDTO : BaseDTO
    {
        /// <summary>
        /// Nested enum, referenced from outside as BitdefenderCompanyDTO.DataOrigin; the order
        /// fixes its numeric values.
        /// </summary>
        public enum DataOrigin
        {
            Office,
            WebService,
            // Used by BitdefenderBL, with no value anywhere in the tree: guessed values after the others.
            Bitdefender, Database,
        }

        #region Properties

        [DataMember]
        public DataOrigin Origin { get; set; }

        /// <summary>
        /// Null when the company is not tied to a customer.
        /// </summary>
        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public string CompanyId { get; set; }

        /// <summary>
        /// The API secret is serialized in plain text with the rest of the contract.
        /// </summary>
        [DataMember]
        public string APISecret { get; set; }

        [DataMember]
        public string APIHost { get; set; }

        #endregion
    }
}
