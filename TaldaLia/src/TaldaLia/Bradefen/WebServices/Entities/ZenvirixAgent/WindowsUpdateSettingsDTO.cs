/*
 * Carries one agent Windows update setting, AllowSelfHealing, which is false unless set.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ZenvirixAgent
{
    [DataContract]
    public class WindowsUpdateSettingsDTO
    {
        #region Properties

        [DataMember]
        public bool AllowSelfHealing
        {
            get;
            set;
        }

        #endregion
    }
}
