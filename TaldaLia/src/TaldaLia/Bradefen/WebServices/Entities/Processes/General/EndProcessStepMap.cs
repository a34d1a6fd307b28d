/*
 * Names new general end steps "Ende". There are no property ids to register.
 */
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.General
{
    public class EndProcessStepMap : ProcessStepMap<EndProcessStepDTO>
    {
        public override string DefaultName { get => "Ende"; }

        public EndProcessStepMap()
        {
        }
    }
}
