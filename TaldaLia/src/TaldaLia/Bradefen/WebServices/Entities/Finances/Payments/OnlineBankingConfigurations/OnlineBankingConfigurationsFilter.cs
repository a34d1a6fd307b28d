using Bradefen.Interfaces;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using JsonSerializableAttribute = System.Text.Json.Serialization.JsonSerializableAttribute;
using TitleAttribute = System.Xml.Serialization.XmlTypeAttribute;

namespace TaldaLia.Bradefen.WebServices.Entities.Finances.Payments.OnlineBankingConfigurations
{
    /// <summary>Online banking configuration filter</summary>
    [DataContract]
    public class OnlineBankingConfigurationsFilter
    {
    }
}
