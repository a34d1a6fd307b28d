/*
 * Describes an external tool: its name, path, location kind, command line arguments, the action on
 * success and whether it is deactivated, plus who created and last changed it and when.
 */
using Bradefen.Interfaces.ExternalTools.Enums;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ExternalTools
{
    [DataContract]
    public class ExternalToolDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Path { get; set; }

        [DataMember]
        public ExternalToolLocation Location { get; set; }

        [DataMember]
        public string CommandLineArguments { get; set; }

        [DataMember]
        public ExternalToolSuccessAction SuccessAction { get; set; }

        [DataMember]
        public bool IsDeactivated { get; set; }

        /// <summary>
        /// CreatedByI3D and ChangedByI3D are non-nullable ints defaulting to 0, while the matching
        /// dates are nullable.
        /// </summary>
        [DataMember]
        public int CreatedByI3D { get; set; }

        [DataMember]
        public DateTime? CreatedDate { get; set; }

        [DataMember]
        public int ChangedByI3D { get; set; }

        [DataMember]
        public DateTime? ChangedDate { get; set; }
    }
}
