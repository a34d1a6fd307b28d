/*
 * Defines one return parameter of a monitoring script: its name, display name, default value and
 * value type, linked to a script and to a custom asset-management category column.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.DocuBoard.MonScripts;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.MonScripts
{
    [DataContract]
    public class MonScriptReturnParameterDTO : BaseDTO
    {
        [DataMember]
        public int ScriptI3D { get; set; }

        [DataMember]
        public int AssetManagementCustomCategoryColumnI3D { get; set; }

        [DataMember]
        public string ParameterName { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        /// <summary>
        /// Stored as a string whatever ValueType says, so no conversion happens here.
        /// </summary>
        [DataMember]
        public string DefaultValue { get; set; }

        [DataMember]
        public MonScriptReturnParameterValueType ValueType { get; set; }
    }
}
