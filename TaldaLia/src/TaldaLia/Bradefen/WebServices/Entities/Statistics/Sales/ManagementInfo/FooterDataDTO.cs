/*
 * Carries footer details for one mandant as strings plus a raw image, and ManagementInfoDataDTO
 * holds a list of these in MandantFooter.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.Sales.ManagementInfo
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class FooterDataDTO
    {
        /// <summary>
        /// Raw bytes with no format recorded here, so a reader must learn the encoding elsewhere;
        /// the array is null unless set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Image
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mandant
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mail
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Fax
        {
            get;
            set;
        }
    }
}
