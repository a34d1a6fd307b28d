/*
 * Names new general start steps "Start". The constructor registers no property ids.
 */
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.General
{
    public class StartProcessStepMap : ProcessStepMap<StartProcessStepDTO>
    {
        public override string DefaultName { get => "Start"; }

        public StartProcessStepMap()
        {
        }
    }
}
