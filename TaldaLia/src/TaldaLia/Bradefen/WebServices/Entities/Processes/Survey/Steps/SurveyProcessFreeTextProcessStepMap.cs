/*
 * Maps the free-text step under the default name "Freitext". It registers Answer, Category and
 * Comment at indexes 0, 1 and 2, in that order.
 */
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps
{
    public class SurveyProcessFreeTextProcessStepMap : ProcessStepMap<SurveyProcessFreeTextProcessStepDTO>
    {
        public override string DefaultName => "Freitext";
            
        public SurveyProcessFreeTextProcessStepMap()
        {
            this.Add(0, (f => f.Answer));

            this.Add(1, (f => f.Category));

            this.Add(2, (f => f.Comment));
        }
    }
}
