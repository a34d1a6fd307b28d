/*
 * Holds the value that one device uses for one script parameter, linked by ScriptParameterI3D and
 * DeviceI3D and stored as a string, whatever the parameter's value type.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.DocuBoard.MonScripts;

namespace Bradefen.Data.Entities.DocuBoard.MonScripts
{
    public class MonScriptParameterValue : BaseEntity
    {
        public virtual int ScriptParameterI3D { get; set; }

        public virtual int DeviceI3D { get; set; }

        public virtual string Value { get; set; }
    }
}
