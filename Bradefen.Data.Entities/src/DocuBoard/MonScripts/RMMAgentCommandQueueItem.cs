/*
 * One queued command for a customer's device: its type, optional ticket and script links, a
 * command value, a state, a result string and the execution time.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.DocuBoard.MonScripts;
using System;

namespace Bradefen.Data.Entities.DocuBoard.MonScripts
{
    public class RMMAgentCommandQueueItem : BaseEntity
    {
        public virtual Bradefen.Interfaces.DocuBoard.MonScripts.CommandType CommandType { get; set; }

        public virtual int CustomerI3D { get; set; }

        public virtual int DeviceI3D { get; set; }

        public virtual int? TicketI3D { get; set; }

        public virtual int? ScriptI3D { get; set; }

        public virtual string ComandValue { get; set; }

        /// <summary>
        /// State is a non-nullable enum, so a new item starts at the enum's zero value until set.
        /// </summary>
        public virtual Bradefen.Interfaces.DocuBoard.MonScripts.CommandState State { get; set; }

        public virtual string Result { get; set; }

        /// <summary>
        /// ExecutedDate is nullable, unlike the other fields that describe the command.
        /// </summary>
        public virtual DateTime? ExecutedDate { get; set; }
    }
}
