/*
 * Holds one monitoring script for data-contract transfer: its kind and type, the script text, and
 * the exit codes that map a run to success, warning or error. It also carries an optional
 * self-healing script with its own success and error codes.
 */
using Bradefen.Interfaces.DocuBoard.MonScripts;
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.MonScripts
{
    [DataContract]
    public class MonScriptDTO : BaseDTO
    {
        #region columns

        [DataMember]
        public int MonScriptCategoryI3D { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public MonScriptKind ScriptKind { get; set; }

        [DataMember]
        public MonScriptType ScriptType { get; set; }

        [DataMember]
        public string Script { get; set; }

        [DataMember]
        public int ExitCodeSuccess { get; set; }

        [DataMember]
        public int ExitCodeWarning { get; set; }

        [DataMember]
        public int ExitCodeError { get; set; }

        /// <summary>
        /// Flag for the self-healing part. The three SelfHealing members below are sent whatever
        /// this flag holds, so readers must check it before using them.
        /// </summary>
        [DataMember]
        public bool IsSelfHeal { get; set; }

        [DataMember]
        public string SelfHealingScript { get; set; }

        [DataMember]
        public int SelfHealingExitCodeSuccess { get; set; }

        [DataMember]
        public int SelfHealingExitCodeError { get; set; }

        [DataMember]
        public string ThirdPartyIdentifier { get; set; }

        [DataMember]
        public string ArticleCode { get; set; }

        [DataMember]
        public string UniqueId { get; set; }

        #endregion
    }
}
