/*
 * Names new no-action steps "Info". The empty constructor registers no properties.
 */
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.General
{
    public class NoActionProcessStepMap : ProcessStepMap<NoActionProcessStepDTO>
    {
        public override string DefaultName { get => "Info"; }

        public NoActionProcessStepMap()
        {
        }
    }
}
