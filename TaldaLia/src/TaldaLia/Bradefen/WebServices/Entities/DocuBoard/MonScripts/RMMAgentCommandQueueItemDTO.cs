/*
 * Describes one queued command for a device's agent: the command kind, the customer and device it
 * targets, optional ticket and script links, and the command's state, result text and execution
 * time.
 */
using Bradefen.Interfaces.DocuBoard.MonScripts;
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.MonScripts
{
    [DataContract]
    public class RMMAgentCommandQueueItemDTO : BaseDTO
    {
        #region columns

        [DataMember]
        public CommandType CommandType { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int? TicketI3D { get; set; }

        [DataMember]
        public int? ScriptI3D { get; set; }

        [DataMember]
        public string ComandValue { get; set; }

        [DataMember]
        public CommandState State { get; set; }

        [DataMember]
        public string Result { get; set; }

        /// <summary>
        /// Nullable, so an item can be sent before any execution time exists for it.
        /// </summary>
        [DataMember]
        public DateTime? ExecutedDate { get; set; }

        #endregion
    }
}
