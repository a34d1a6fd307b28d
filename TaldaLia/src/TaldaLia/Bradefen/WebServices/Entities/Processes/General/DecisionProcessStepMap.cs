/*
 * Names new general decision steps "Entscheidung". The constructor maps no properties because the
 * DTO declares none.
 */
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.General
{
    public class DecisionProcessStepMap : ProcessStepMap<DecisionProcessStepDTO>
    {
        public override string DefaultName { get => "Entscheidung"; }

        public DecisionProcessStepMap()
        {
        }
    }
}
