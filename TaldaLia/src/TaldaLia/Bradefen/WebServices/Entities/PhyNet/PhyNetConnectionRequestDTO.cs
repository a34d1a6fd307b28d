/*
 * Describes a connection request between two devices, with their addresses, their names, the
 * server id and whether the sender started it. Unlike the other types here, it carries no
 * data-contract attributes.
 */
using System;

namespace TaldaLia.Bradefen.WebServices.Entities.PhyNet
{
    public class PhyNetConnectionRequestDTO
    {
        public int SourceDeviceI3D { get; set; }

        public int TargetDeviceI3D { get; set; }

        public string ServerId { get; set; }

        public string MyIP { get; set; }

        public string OtherIP { get; set; }

        public string TargetDeviceName { get; set; }

        public string InitiatorDeviceName { get; set; }

        public bool IsInitiator { get; set; }

        public DateTime RequestDate { get; set; }
    }
}
