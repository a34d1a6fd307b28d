/*
 * Holds one application setting with several value slots: an int, a short text, a large text and a
 * double. With both attributes present, DataContractSerializer follows DataContract and writes
 * only the DataMember properties.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.Settings
{
    [Serializable]
    [DataContract]
    public class AppSettingDTO : BaseDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Value { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValueText { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LargeValueText { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> ValueDecimal { get; set; }
    }
}
