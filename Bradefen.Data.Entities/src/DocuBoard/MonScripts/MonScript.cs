/*
 * Defines a script in a MonScriptCategory: its text, kind and type, the exit codes for success,
 * warning and error, and an optional self-healing script with its own success and error codes.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.DocuBoard.MonScripts;

namespace Bradefen.Data.Entities.DocuBoard.MonScripts
{
    public class MonScript : BaseEntity
    {
        public virtual int MonScriptCategoryI3D { get; set; }

        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        public virtual Bradefen.Interfaces.DocuBoard.MonScripts.MonScriptKind ScriptKind { get; set; }

        public virtual Bradefen.Interfaces.DocuBoard.MonScripts.MonScriptType ScriptType { get; set; }

        public virtual string Script { get; set; }

        /// <summary>
        /// The exit code fields are plain ints, and nothing here keeps them distinct from each
        /// other.
        /// </summary>
        public virtual int ExitCodeSuccess { get; set; }

        public virtual int ExitCodeWarning { get; set; }

        public virtual int ExitCodeError { get; set; }

        /// <summary>
        /// SelfHealingScript and its exit codes are stored whether or not IsSelfHeal is set.
        /// </summary>
        public virtual bool IsSelfHeal { get; set; }

        public virtual string SelfHealingScript { get; set; }

        public virtual int SelfHealingExitCodeSuccess { get; set; }

        public virtual int SelfHealingExitCodeError { get; set; }

        /// <summary>
        /// ThirdPartyIdentifier, ArticleCode and UniqueId are free strings with no format enforced
        /// here.
        /// </summary>
        public virtual string ThirdPartyIdentifier { get; set; }

        public virtual string ArticleCode { get; set; }

        public virtual string UniqueId { get; set; }
    }
}
