/*
 * An input parameter of a script, linked by ScriptI3D, with a name, display name, default value,
 * required flag and value type.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.DocuBoard.MonScripts;

namespace Bradefen.Data.Entities.DocuBoard.MonScripts
{
    public class MonScriptParameter : BaseEntity
    {
        public virtual int ScriptI3D { get; set; }

        public virtual string ParameterName { get; set; }

        public virtual string DisplayName { get; set; }

        public virtual string DefaultValue { get; set; }

        public virtual bool IsRequired { get; set; }

        public virtual Bradefen.Interfaces.DocuBoard.MonScripts.MonScriptParameterValueType ValueType { get; set; }

        /// <summary>
        /// Optional link to a custom category column. It is nullable, so a parameter can leave it
        /// unset.
        /// </summary>
        public virtual int? AssetManagementCustomCategoryColumnI3D { get; set; }
    }
}
