/*
 * Carries one key and value string pair as a serializable data contract.
 */
namespace Bradefen.Data.WebServices.Common.Ini
{
    using System.Runtime.Serialization;

    [DataContract]
    public class IniKeyDTO
    {
        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
