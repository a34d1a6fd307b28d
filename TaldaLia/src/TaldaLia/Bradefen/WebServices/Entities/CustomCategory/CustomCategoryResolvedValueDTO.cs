using Bradefen.Interfaces.DocuBoard.MonScripts;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.CustomCategory
{
    /// <summary>
    /// The value of one custom category column for a device, resolved for a script: the stored
    /// value, else the column's default, and the script parameter type it is passed as.
    /// </summary>
    [DataContract]
    public class CustomCategoryResolvedValueDTO
    {
        [DataMember]
        public int ColumnI3D { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public MonScriptParameterValueType ValueType { get; set; }
    }
}
