/*
 * Holds one global web setting as a name, a value and a description, all strings, so any typed
 * value has to be carried as text.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.WebSuite.Administration.Settings
{
    [DataContract]
    public class WebSettingsGlobalDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
