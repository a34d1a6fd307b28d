using Bradefen.Interfaces.Finances.Crm;
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using JsonSerializableAttribute = System.Text.Json.Serialization.JsonSerializableAttribute;
using TitleAttribute = System.Xml.Serialization.XmlTypeAttribute;

namespace TaldaLia.Bradefen.WebServices.Entities.Finances.Crm
{
    /// <summary>A data transfer object for the account navigation information</summary>
    [DataContract]
    public class AccountNavInfoDTO : BaseDTO
    {
        /// <summary>Gets/sets the type of nav element</summary>
        [DataMember]
        public AccountNavInfoType Type { get; set; }

        /// <summary>Gets/sets the caption of nav element</summary>
        [DataMember]
        public string Caption { get; set; }

        /// <summary>Gets/sets a value indicating whether nav element is active</summary>
        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>Gets/sets the amount of data connected within this nav element</summary>
        [DataMember]
        public int DataCount { get; set; }
    }
}
