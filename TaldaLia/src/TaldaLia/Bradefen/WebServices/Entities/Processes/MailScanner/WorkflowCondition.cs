/*
 * Data-contract pair made of a WorkflowConditionType and a string Value. Lists of these pairs form
 * the Conditions of mail scanner components and steps.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.MailScanner
{
    [DataContract]
    public class WorkflowCondition
    {
        [DataMember]
        public WorkflowConditionType Type { get; set; }

        [DataMember]
        public string Value { get; set; }

        /// <summary>
        /// The explicit parameterless constructor does nothing, so both members start at their
        /// defaults: the enum at 0 and Value at null.
        /// </summary>
        public WorkflowCondition()
        {

        }
    }
}
