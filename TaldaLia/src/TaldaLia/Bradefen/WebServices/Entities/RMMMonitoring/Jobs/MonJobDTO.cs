/*
 * Defines a monitoring job: a name, a job type, a MonScriptDTO and a command string, plus timing
 * settings, tags and an optional target device.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.RMMMonitoring.Jobs;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.MonScripts;
using TaldaLia.Bradefen.WebServices.Entities.Time;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Jobs
{
    [DataContract]
    public class MonJobDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public MonJobType JobType { get; set; }

        [DataMember]
        public MonScriptDTO Script { get; set; }

        [DataMember]
        public string CommandValue { get; set; }

        [DataMember]
        public TimingSettingDTO TimingSetting { get; set; }

        [DataMember]
        public string Tags { get; set; }

        [DataMember]
        public int? DeviceI3D { get; set; }

        /// <summary>
        /// A nullable bool, so this member has three states: true, false or unset.
        /// </summary>
        [DataMember]
        public bool? ExecuteOnStartup { get; set; }

        /// <summary>
        /// IsDeactivated is a plain bool and defaults to false when it is not set.
        /// </summary>
        [DataMember]
        public bool IsDeactivated { get; set; }
    }
}
