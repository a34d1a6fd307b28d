/*
 * A value a script reports back, linked by ScriptI3D, with a name, display name, value type and an
 * optional custom category column link. Unlike input parameters, it has no default value or
 * required flag.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.DocuBoard.MonScripts;

namespace Bradefen.Data.Entities.DocuBoard.MonScripts
{
    public class MonScriptReturnParameter : BaseEntity
    {
        public virtual int ScriptI3D { get; set; }

        public virtual string ParameterName { get; set; }

        public virtual string DisplayName { get; set; }

        public virtual Bradefen.Interfaces.DocuBoard.MonScripts.MonScriptReturnParameterValueType ValueType { get; set; }

        public virtual int? AssetManagementCustomCategoryColumnI3D { get; set; }
    }
}
