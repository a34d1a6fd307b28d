/*
 * Defines one agent shortcut: a name, text, an optional mail body and recipient, a screenshot flag
 * and a ShortcutType. EmailRecipient is a plain string with no format check here, and
 * AttachScreenshot is false unless set.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.ZenvirixAgent;

namespace TaldaLia.Bradefen.WebServices.Entities.ZenvirixAgent
{
    [DataContract]
    public class AgentShortcutDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public string Name
        {
            get;
            set;
        }

        [DataMember]
        public string Text
        {
            get;
            set;
        }

        [DataMember]
        public string EmailBody
        {
            get;
            set;
        }

        [DataMember]
        public string EmailRecipient
        {
            get;
            set;
        }

        [DataMember]
        public bool AttachScreenshot
        {
            get;
            set;
        }

        [DataMember]
        public ShortcutType ShortcutType
        {
            get;
            set;
        }

        #endregion
    }
}
