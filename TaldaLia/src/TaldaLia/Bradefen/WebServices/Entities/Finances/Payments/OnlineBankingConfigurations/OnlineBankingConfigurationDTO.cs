using Bradefen.Data.WebServices;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using JsonSerializableAttribute = System.Text.Json.Serialization.JsonSerializableAttribute;
using TitleAttribute = System.Xml.Serialization.XmlTypeAttribute;

namespace TaldaLia.Bradefen.WebServices.Entities.Finances.Payments.OnlineBankingConfigurations
{
    /// <summary>Online banking configuration data-transfer-object</summary>
    [DataContract]
    public class OnlineBankingConfigurationDTO : BaseDTO
    {
        /// <summary>Gets/sets the name.</summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>Gets/sets the caption.</summary>
        [DataMember]
        public string Caption { get; set; }

        /// <summary>Gets/sets the iban.</summary>
        [DataMember]
        public string IBAN { get; set; }

        /// <summary>Gets/sets the account number.</summary>
        [DataMember]
        public string AccountNumber { get; set; }

        /// <summary>Gets/sets the code number.</summary>
        [DataMember]
        public string CodeNumber { get; set; }

        /// <summary>Gets/sets the bic.</summary>
        [DataMember]
        public string BIC { get; set; }

        /// <summary>Gets/sets the URL.</summary>
        [DataMember]
        public string URL { get; set; }

        /// <summary>Gets/sets the hbci version.</summary>
        [DataMember]
        public string HBCIVersion { get; set; }

        /// <summary>Gets/sets the identifier of the user.</summary>
        [DataMember]
        public string UserId { get; set; }

        /// <summary>Gets/sets the pin.</summary>
        [DataMember]
        public string PIN { get; set; }
    }
}
