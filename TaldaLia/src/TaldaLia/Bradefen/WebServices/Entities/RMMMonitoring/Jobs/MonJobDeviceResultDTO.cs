/*
 * Records the outcome of one job run on one device: the job and device I3D numbers, a MonJobResult
 * value, a message and the time of execution.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.RMMMonitoring.Jobs;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Jobs
{
    [DataContract]
    public class MonJobDeviceResultDTO : BaseDTO
    {
        [DataMember]
        public int JobI3D { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public MonJobResult Result { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public DateTime ExecutedAt { get; set; }
    }
}
