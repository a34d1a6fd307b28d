using Bradefen.Interfaces.DocuBoard.MonScripts;
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.MonScripts
{
    /// <summary>
    /// Declares one input of a script. Per-device values are held separately in
    /// MonScriptParameterValueDTO.
    /// </summary>
    [DataContract]
    public class MonScriptParameterDTO : BaseDTO
    {
        #region columns

        /// <summary>
        /// Links the parameter to its script.
        /// </summary>
        [DataMember]
        public int ScriptI3D { get; set; }

        /// <summary>
        /// Technischer Parameter, der auch im Skript direkt verwendet wird
        /// </summary>
        [DataMember]
        public string ParameterName { get; set; }

        /// <summary>
        /// Parametername, der für die GUI verwendet wird
        /// </summary>
        [DataMember]
        public string DisplayName { get; set; }

        /// <summary>
        /// Standardwert des Parameters
        /// </summary>
        [DataMember]
        public string DefaultValue { get; set; }

        /// <summary>
        /// Indicates that the parameters value is required
        /// </summary>
        [DataMember]
        public bool IsRequired { get; set; }

        /// <summary>
        /// Declares what kind of value the parameter takes. DefaultValue stays a string whatever
        /// this is set to.
        /// </summary>
        [DataMember]
        public MonScriptParameterValueType ValueType { get; set; }

        [DataMember]
        public int? AssetManagementCustomCategoryColumnI3D { get; set; }

        #endregion
    }
}
