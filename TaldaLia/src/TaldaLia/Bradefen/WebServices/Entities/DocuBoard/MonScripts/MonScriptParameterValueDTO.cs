/*
 * Pairs a script parameter, named by ScriptParameterI3D, with the value it takes on one device,
 * named by DeviceI3D; the value is kept as a string.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.MonScripts
{
    public class MonScriptParameterValueDTO : BaseDTO
    {
        #region column

        [DataMember]
        public int ScriptParameterI3D { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public string Value { get; set; }

        #endregion
    }
}
